/*
 * Plays the correndo clip on start at the velocidade playback speed.
 */
using UnityEngine;


public class animationController : MonoBehaviour {
	
	public float velocidade = 0.5F;
	void Start () {
		animation.Play("correndo");
	    animation["correndo"].speed = velocidade;
	}
	
}
