/*
 * Moves this object along its local forward (z) or right axis at 0.4 × 50 = 20 units per second
 * unless immobile or paused.
 */
using UnityEngine;

public class caminhao : MonoBehaviour {
    private float speed = 0.4f;
    public bool z = false;
    public bool imovel = false;
    public bool caiPraTras = true;
	
	// Update is called once per frame
	void Update () {
        if (imovel == false && Game.isPaused == false) {
            if (z) {
                transform.Translate(Vector3.forward * speed * (50f * Time.deltaTime));
            }
            else {
                transform.Translate(Vector3.right * speed * (50f * Time.deltaTime));
            }
        }
        
	
	}
}
