/*
 * Shows the banked coin count each frame, and zeroes bank above 999999 and life above 1000.
 */
using UnityEngine;

public class bankCoins : MonoBehaviour {

	public UILabel bankCoinsLabel;

	// Update is called once per frame
	void Update () {
		int show = P31Prefs.getInt("bank");
		if (P31Prefs.getInt("bank") > 999999) {
				P31Prefs.setInt("bank", 0);
		}
		if (P31Prefs.getInt("life") > 1000) {
				P31Prefs.setInt("life", 0);
		}
	
		bankCoinsLabel.text = show.ToString("F0");
	}
}
