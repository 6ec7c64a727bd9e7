/*
 * On click, stores 2 under lastScene and then loads the reward scene.
 */
using UnityEngine;

public class trophyRoomButton : MonoBehaviour {

	void OnClick() {
		P31Prefs.setInt("lastScene", 2);
		Application.LoadLevel("reward");
	}

}
