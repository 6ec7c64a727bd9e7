/*
 * On trigger, turns on the second special and coin doubling, sets its bar and icon heights, adds
 * two coins (four for character 10), and hides itself.
 */
using UnityEngine;

public class doubleCoins : MonoBehaviour
{
	private void OnTriggerEnter(Collider other)
    {
        if (P31Prefs.getInt("choosenChar") == 10)
        {
            coinCounter.coins += 2;
        }

        Game.isSpecial2 = true;
		coinCounter.doubleCoins = true;
        special2.tamanhoSpecial.y = 0.86f;
        special2.iconY = 0.88f;
        coinCounter.coins += 2;
		audioManager.playDouble = true;
        print("Jogador coletou Double Coins");
        gameObject.SetActive(false);
    }
}
