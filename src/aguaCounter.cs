using UnityEngine;

public class aguaCounter : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		salvaAgua = true;
		aguaNumber = 0;
	}
	public static int aguaNumber;
	public static bool salvaAgua = true;
	// Update is called once per frame
	void Update () {	
	
		// Start sets this flag, so the first frame saves. The last count is always saved, but the
		// best count is saved only when it is beaten.
		if (salvaAgua) {
			P31Prefs.setInt("lastWater", aguaNumber);
			if (aguaNumber > P31Prefs.getInt("bestWater")) {
				P31Prefs.setInt("bestWater",aguaNumber);
			}
		
			salvaAgua = false;
		}
	}
}
