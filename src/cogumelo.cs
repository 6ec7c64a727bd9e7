/*
 * On trigger, turns on the first special and the mini character, sets its bar and icon heights,
 * and hides itself; character 10 also earns two coins.
 */
using UnityEngine;

public class cogumelo : MonoBehaviour {
    
	private void OnTriggerEnter(Collider other)
    {
        if (P31Prefs.getInt("choosenChar") == 10)
        {
            coinCounter.coins += 2;
        }

        Game.isSpecial1 = true;
        PlayerMoves.miniChar = true;
		special1.tamanhoSpecial.y = 0.86f;
        special1.iconY = 0.88f;
		audioManager.playPowerUp = true;
        gameObject.SetActive(false);
        print("Jogador coletou um Cogumelo Vermelho");
    }
}
