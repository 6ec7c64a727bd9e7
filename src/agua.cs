/*
 * Water pickup. In Start, character 9 swaps the pickup's texture. On trigger, every character adds
 * 0.4 to the energy bar height and one to the water count, with a different sound flag for
 * character 9. The pickup then hides itself.
 */
using UnityEngine;

public class agua : MonoBehaviour
{

	public Texture texture;
    private audioManager audioManager;

     private void Awake() 
     {
         audioManager = Game.audioManager;
     }


    private void Start()
    {
        if (P31Prefs.getInt("choosenChar") == 9)
        {
            renderer.material.mainTexture = texture;
        }

    }

    private void OnTriggerEnter()
    {
        if (P31Prefs.getInt("choosenChar") != 9)
        {
            audioManager.playAgua = true;
            Energy.tamanhoEnergia.y += 0.4f;
            aguaCounter.aguaNumber++;
        }

        if (P31Prefs.getInt("choosenChar") == 9)
        {
            audioManager.playZombie = true;
            Energy.tamanhoEnergia.y += 0.4f;
            aguaCounter.aguaNumber++;
        }

        // Character 10 also passed the != 9 branch above, so it gets the water effects plus two
        // coins.
        if (P31Prefs.getInt("choosenChar") == 10)
        {
            audioManager.PlayMoedas();
            coinCounter.coins += 2;
        }

        gameObject.SetActive(false);
    }
}
