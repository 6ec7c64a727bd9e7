/*
 * Any trigger entry raises the flash flags, except for character 5 or while mini.
 */
using UnityEngine;

public class fotografo : MonoBehaviour {
	void OnTriggerEnter () {
		if (P31Prefs.getInt("choosenChar") != 5 && PlayerMoves.miniChar == false) {
			Game.isFlash = true;
            audioManager.playFlash = true;
		}
	}
}
