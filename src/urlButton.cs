/*
 * On click, opens a fixed web page in the system browser.
 */
using UnityEngine;

public class urlButton : MonoBehaviour {
	
	void OnClick(){
		Application.OpenURL("https://www.facebook.com/BravoTec");
	}
}
