/*
 * Loads the scene whose build index is stored under lastScene, on click or Escape.
 */
using UnityEngine;

public class backToLast : MonoBehaviour {
	void Update () {
		if (Input.GetKeyUp (KeyCode.Escape)) {
			Application.LoadLevel (P31Prefs.getInt("lastScene"));
		}
	}
	
	void OnClick(){
		Application.LoadLevel (P31Prefs.getInt("lastScene"));
	}
}
