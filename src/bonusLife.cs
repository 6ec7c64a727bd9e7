/*
 * On any trigger contact, adds one life to storage and to Game.lifeCount, then hides itself.
 */
using UnityEngine;

public class bonusLife : MonoBehaviour {
	void OnTriggerEnter(Collider other) {
		P31Prefs.setInt ("life", P31Prefs.getInt("life") + 1);
		Game.lifeCount++;
		audioManager.playAgua = true;
		gameObject.SetActive (false);
	}
}
