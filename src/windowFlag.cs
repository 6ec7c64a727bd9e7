using UnityEngine;

/// <summary>
/// The open flag of a menu window, as UnlockWindow keeps its own: set while the window shows, and
/// cleared 0.1 s after it hides. Each window class has its own flag.
/// </summary>
public class windowFlag<T> : MonoBehaviour {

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
