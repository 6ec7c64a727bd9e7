using UnityEngine;

/// <summary>
/// This component holds only inspector flags, and its Start does nothing.
/// </summary>
public class WPAds : MonoBehaviour {

	public bool topLeft;
	public bool bottomRight;
	public bool bottomMiddle;
	public bool miniTopMiddle;
	// Use this for initialization
	void Start () {
	}
}
