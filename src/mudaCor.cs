using UnityEngine;

public class mudaCor : MonoBehaviour {
		public Material alternativa;

	// Use this for initialization
	void Start () {
		// Swaps the material only once, at start. Later changes to Game.alternativa are ignored.
		if(Game.alternativa == true){
			renderer.material =alternativa;
		}
	}
	

}
