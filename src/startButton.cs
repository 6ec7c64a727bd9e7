using UnityEngine;

/// <summary>
/// The menu's START: starts a run unless unlockChar found the chosen runner locked.
/// </summary>
public class startButton : MonoBehaviour {

	public static bool canStart = true;

	void OnClick () {
		if (canStart) {
			audioManager.playClick = true;
			Application.LoadLevel("loading");
		} else {
			audioManager.playError = true;
		}
	}
}
