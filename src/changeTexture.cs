/*
 * Swaps the material texture by coin count: index 0 at start, 1 above 100 coins and 2 above 200.
 */
using UnityEngine;

public class changeTexture : MonoBehaviour {
	public Texture[] textura = new Texture[3];
	
	void Start () {
	  renderer.material.mainTexture = textura[0];
	}
	
	void Update () {
	  if (coinCounter.coins > 100) {
				renderer.material.mainTexture = textura[1];
		}
		if (coinCounter.coins > 200) {
				renderer.material.mainTexture = textura[2];
		}
	}
}
