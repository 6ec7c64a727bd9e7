/*
 * Shows the life count as "x N", rewritten every frame from Game.lifeCount. While enabled, it also
 * reloads that count from the stored life value when a life_pack01 purchase succeeds.
 */
using UnityEngine;

public class lifeCounter : MonoBehaviour {

public UILabel lifeLabel;

	 private void OnEnable()
    {
        // Subscribing here and removing in OnDisable keeps the handler from firing while this
        // object is inactive.
        GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
    }


    private void OnDisable()
    {
        GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
    }

	private void purchaseSucceededEvent( GooglePurchase purchase )
    {
        if (purchase.productId == "life_pack01" )
		{
		Game.lifeCount = P31Prefs.getInt("life");
		lifeLabel.text = "x "+ Game.lifeCount.ToString();
        }
    }

	private void Update()
	{
		lifeLabel.text = "x "+ Game.lifeCount.ToString();
	}
}
