/*
 * Trigger on a track piece. Entering it asks levelGenerator for the next piece, then destroys this
 * object's parent or the assigned objeto, either at once or after tempo seconds.
 */
using UnityEngine;


public class levelDestroyer : MonoBehaviour {

public GameObject objeto;
public bool destroyObject = false;
public bool destroyParent = true;
public bool destroyPorTempo = false;
public float tempo = 5;
private levelGenerator levelGenerator;

	private void Start()
	{
		// Found by object name, so an object named exactly levelGenerator with that component must
		// exist when Start runs.
		levelGenerator = GameObject.Find("levelGenerator").GetComponent<levelGenerator>();
	}

	private void OnTriggerEnter()
	{
		levelGenerator.GeraLevel();

		if (destroyParent)
		{
			if (destroyPorTempo)
			{
			Destroy(transform.parent.gameObject, tempo);
			}

			if (!destroyPorTempo)
			{
			Destroy(transform.parent.gameObject);
			}

		}

		else
		{
			
			if (destroyPorTempo)
			{
			Destroy(objeto, tempo);
			}

			if (!destroyPorTempo)
			{
			Destroy(objeto);
			}
		}

	}

}
