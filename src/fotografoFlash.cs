/*
 * Blinks the object's mesh twice per cycle of about 1.15 seconds: on after 1.0 s, off at 1.05, on
 * at 1.1, and off at 1.15, when the timer resets.
 */
using UnityEngine;

public class fotografoFlash : MonoBehaviour {

	private float tempo;
	private GameObject flash;

	void Update () {
		tempo += Time.deltaTime;

			// The checks run in order each frame, so at tempo 1.07 the first turns the mesh on and
			// the second turns it off again.
			if (tempo > 1.0f)
			{
		 	gameObject.GetComponent<MeshRenderer>().enabled = true;
			}

			if (tempo > 1.05f)
			{
				gameObject.GetComponent<MeshRenderer>().enabled = false;
			}

			if (tempo > 1.1f)
			{
		 	gameObject.GetComponent<MeshRenderer>().enabled = true;
			}

			if (tempo > 1.15f)
			{
				gameObject.GetComponent<MeshRenderer>().enabled = false;
				tempo = 0f;
			}

			}

	}
