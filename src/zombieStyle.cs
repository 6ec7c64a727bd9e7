/*
 * At start, applies the assigned texture when character 9 is chosen.
 */
using UnityEngine;

public class zombieStyle : MonoBehaviour {
	public Texture texture;

	// Use this for initialization
	void Start () {
		if(P31Prefs.getInt("choosenChar") == 9){
			renderer.material.mainTexture = texture;	
		}
	}
	
	
}
