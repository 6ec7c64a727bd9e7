/*
 * Keeps this object at a fixed offset from the "Player" object on the chosen axes and can turn it
 * toward the player.
 */
using UnityEngine;

public class follow : MonoBehaviour {

    public bool followX;
    public bool followY;
    public bool followZ;

    public int distanceX;
    public int distanceY;
    public int distanceZ;

    public bool lookAtXZ;

    private GameObject alvo;

    private Vector3 alvoPos = new Vector3(0,0,0);
 
    void Start () {
        alvo = GameObject.Find("Player");
    }
	
	void Update () {
		// The look target is flattened to y = 0, so turning ignores the player's height.
		alvoPos = new Vector3(alvo.transform.position.x,0,alvo.transform.position.z);

        if (followX){
        transform.position = new Vector3 (alvo.transform.position.x + distanceX, transform.position.y, transform.position.z);
        }
        if (followY){
        transform.position = new Vector3 ( transform.position.x, alvo.transform.position.y + distanceY, transform.position.z);
        }
        if (followZ){
        transform.position = new Vector3 ( transform.position.x, transform.position.y, alvo.transform.position.z + distanceZ);
        }
        if (lookAtXZ){
            // Turns only while this object is less than 30 units ahead of the target on z, which
            // also holds whenever it is behind.
            if(transform.position.z - alvoPos.z < 30){
        transform.LookAt(alvoPos);
            }
        }
       
	}
}
