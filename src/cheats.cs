/*
 * Debug helpers that wipe PlayerPrefs or add bank coins and lives, triggered by click, by a
 * three-finger touch, or by the R, M and L keys.
 */
using UnityEngine;

public class cheats : MonoBehaviour {
	
	void OnClick(){
		if (resetAll == true) {
			PlayerPrefs.DeleteAll();
		}
		if (moreMoney == true) {
			// Coins are added only while the bank is below the cap, so the total can end up to 999
			// past it; 49500, for example, becomes 50500.
			if (P31Prefs.getInt ("bank") < 50000) {
				P31Prefs.setInt("bank", P31Prefs.getInt("bank") + 1000);
		}
		}
		if (moreLife == true) {
			if (P31Prefs.getInt ("life") < 100) {
				P31Prefs.setInt("life", P31Prefs.getInt("life") + 3);
		}
		}
	}
			
	void Update () {
		if (Input.touchCount == 3) {
			if (resetAll == true) {
				PlayerPrefs.DeleteAll();
			}
			if (moreMoney == true) {
				if (P31Prefs.getInt ("bank") < 50000) {
					P31Prefs.setInt("bank", P31Prefs.getInt("bank") + 1000);
				}
			}
			if (moreLife == true) {
				if (P31Prefs.getInt ("life") < 100) {
					P31Prefs.setInt("life", P31Prefs.getInt("life") + 3);
				}
			}
		}	
	
		// These key checks use GetKey, so they repeat every frame while held, with no cap.
		if (Input.GetKey (KeyCode.R)) {
			PlayerPrefs.DeleteAll();
		}
		if (Input.GetKey (KeyCode.M)) {
			P31Prefs.setInt("bank", P31Prefs.getInt("bank") + 1000);
		}
		if (Input.GetKey (KeyCode.L)) {
			P31Prefs.setInt("life", P31Prefs.getInt("life") + 3);
		}
	}
	
	public bool resetAll;
	public bool moreMoney;
	public bool moreLife;
}
