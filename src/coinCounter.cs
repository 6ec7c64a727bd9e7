using UnityEngine;

public class coinCounter : MonoBehaviour {

	public UILabel coinsLabel;
	public static int coins;
	public static int totalCoins;
	public static bool doubleCoins;

	public static bool salvaCoins = true;
 
	// Use this for initialization
	void Start () {
		// Coins and the double-coin flag reset when the scene starts, but totalCoins does not.
		coins = 0;
		doubleCoins = false;
		print ("Best Score: " + P31Prefs.getInt("bestScore"));
	}
	
	// Update is called once per frame
	void Update () {
		
		coinsLabel.text = coins.ToString("F0");
	}
}
