/*
 * Deactivates the assigned window on click, on Escape release, or while joystick button 1 is held.
 */
using UnityEngine;

public class closeWindow : MonoBehaviour {
	
	public GameObject window;
	
	 void OnClick(){
		CloseWindow ();
	}
	
	public bool backButton = true;
	
	void Update () {
		if (Input.GetKeyUp (KeyCode.Escape) || Input.GetKey (KeyCode.Joystick1Button1)) {
			CloseWindow ();
		}
	}
	
	void CloseWindow(){
		window.SetActive (false);
	}
}
