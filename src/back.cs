/*
 * Loads the menu scene on click, on Escape or Backspace release, or on joystick button 1.
 */
using UnityEngine;

public class back : MonoBehaviour {
	void Update () {
		if (Input.GetKeyUp (KeyCode.Escape) || Input.GetKeyUp (KeyCode.Backspace) || Input.GetKey (KeyCode.Joystick1Button1)) {
			Application.LoadLevel ("menu");
		}
	}
	
	void OnClick(){
		Application.LoadLevel ("menu");
	}
}
