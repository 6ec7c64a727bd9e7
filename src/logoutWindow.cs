/*
 * Closes the window on a click or when Escape is released.
 */
using UnityEngine;

public class logoutWindow : MonoBehaviour {
	public GameObject window;

	private void Update () {
		
		if (Input.GetKeyUp (KeyCode.Escape)) {
			window.SetActive(false);
		}
	
	}

	private void OnClick()
	{
		window.SetActive(false);
	}
}
