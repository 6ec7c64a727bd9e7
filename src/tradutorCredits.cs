/*
 * Sets the credits title once at start from the system language; English is the default, and
 * Portuguese or Spanish replace it.
 */
using UnityEngine;

public class tradutorCredits : MonoBehaviour {
	
	
	public UILabel creditsTitle;
	public UILabel specialThanks;

	void Start () {
		creditsTitle.text = "CREDITS";
		
		if(Application.systemLanguage == SystemLanguage.English){
			creditsTitle.text = "CREDITS";
		}
		if(Application.systemLanguage == SystemLanguage.Portuguese){
			creditsTitle.text = "CRÉDITOS";
		}
		if(Application.systemLanguage == SystemLanguage.Spanish){
			creditsTitle.text = "CREDITOS";
		}
	}
	
	
}
