using UnityEngine;

public class destroyPrefab : MonoBehaviour {

	/// <summary>
	/// Counts only time while the game is neither dead nor paused, so pauses do not shorten the
	/// lifetime.
	/// </summary>
	private float contaTempo;
	public float tempo = 5;
	
	// Update is called once per frame
	void Update () {
		if(Game.isDead == false && Game.isPaused == false){
			contaTempo += Time.deltaTime;
			// The object is destroyed on the first frame its counted time exceeds tempo seconds, 5
			// by default.
			if(contaTempo > tempo){
				Destroy(gameObject);
			}
		}
	} 
}
