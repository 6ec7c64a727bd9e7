/*
 * Static isOpen is true while enabled and for 0.1 seconds after.
 */
using UnityEngine;

public class UnlockWindow : MonoBehaviour {

	public static bool isOpen = false;
	
	void OnEnable(){
		isOpen = true;
	}
	void OnDisable(){
		Invoke ("Close", 0.1F);
	}
	void Close(){
		isOpen = false;
	}
}
