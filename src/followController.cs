/*
 * Tracks the "controller" object's x position plus distanceX when followX is set; the y, z and
 * look flags are not read here.
 */
using UnityEngine;

public class followController : MonoBehaviour {

    public bool followX;
    public bool followY;
    public bool followZ;

    public int distanceX;
    public int distanceY;
    public int distanceZ;

    public bool lookAtXZ;

    GameObject alvo;

    Vector3 alvoPos = new Vector3(0,0,0);
 
	void Awake () {
        alvo = GameObject.Find("controller");
    }
	
	void Update () {
		alvoPos = new Vector3(alvo.transform.position.x,0,alvo.transform.position.z);

        if (followX){
        transform.position = new Vector3 (alvo.transform.position.x + distanceX, transform.position.y, transform.position.z);
        }
       
	}
}
