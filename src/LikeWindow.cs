using UnityEngine;

public class LikeWindow : MonoBehaviour {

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
