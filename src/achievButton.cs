/*
 * On click, authenticates with PlayGameServices and then shows the achievements screen.
 */
using UnityEngine;
using Prime31;

public class achievButton : MonoBehaviourGUI {
	
	// Use this for initialization
	void Start () {
		
	}
	
	void OnClick(){
		PlayGameServices.authenticate();
		PlayGameServices.showAchievements ();
	}
}
