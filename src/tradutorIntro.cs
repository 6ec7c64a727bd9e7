/*
 * Sets the start prompt at start: a default goes in first, then English, Portuguese or Spanish
 * text replaces it when the system language's name matches.
 */
using UnityEngine;

public class tradutorIntro : MonoBehaviour {
	
	public UILabel label;

	// Use this for initialization
	void Start () {
		label.text = "TAP SCREEN TO START";
	
		if(Application.systemLanguage.ToString() == "English"){
			label.text = "TAP TO START";
		}
		if(Application.systemLanguage.ToString() == "Portuguese"){
			label.text = "TOQUE \nPARA COMEÇAR";
		}
		if(Application.systemLanguage.ToString() == "Spanish"){
			label.text = "TOQUE \nPARA INICIAR";
		}
		
	}
}
