/*
 * An object named killCube switches its BoxCollider each frame: solid while god mode is on, a
 * trigger otherwise.
 */
using UnityEngine;

public class kill : MonoBehaviour {
	
	public bool triggerToCollider;
	private bool water;
	
	void Start () {
		if(name == "killCube"){
			water = true;
		}	
		
	}
	
	void Update () {
		if(water == true){
			if(Game.godMode == true){
				gameObject.GetComponent<BoxCollider>().isTrigger = false;
			}else{
				gameObject.GetComponent<BoxCollider>().isTrigger = true;
			}
		}
	}
}
