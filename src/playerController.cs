/*
 * Switches among three lanes at x = -2, 0 and 2 from horizontal swipes, moving the object with
 * iTween. Update first works out the current lane from x into the static pistaAtual, then each
 * moving touch may tween one lane left or right.
 */
using UnityEngine;

public class playerController : MonoBehaviour {

	public Vector3 pista1 = new Vector3(-2f,0,-14);
    public Vector3 pista2 = new Vector3(0,0,-14);
    public Vector3 pista3 = new Vector3(2f,0,-14);

    /// <summary>
    /// Static, so other scripts can read the lane; it is recomputed from x each unpaused frame.
    /// </summary>
    public static int pistaAtual = 1;

    /// <summary>
    /// Passed to iTween.MoveTo as the tween time in seconds.
    /// </summary>
    public static float changeSpeed = 1;

    private float sensitivity = 7.5f;

    void Start () {
        // Lane targets keep the object's starting z and put y at 0.
        pista1 = new Vector3(-2f,0,transform.position.z);
        pista2 = new Vector3(0,0,transform.position.z);
        pista3 = new Vector3(2f,0,transform.position.z);
        // A stored sensitivity of 0 needs a smaller swipe (4 pixels per frame) than any other
        // value (7.5).
        if (P31Prefs.getInt("sensitivity") == 0) {
            sensitivity = 4f;
        } else {
            sensitivity = 7.5f;
        }
    }
	
	// Update is called once per frame
	void Update () {
        if (Game.isPaused == false && Time.timeScale > 0) {
            var x = transform.position.x;
            // Positions with x exactly ±0.5 match none of the tests, so the previous lane is kept.
            if (x > 0.5f) {
                pistaAtual = 3;
            }
            if (x > -0.5f) {
                if (transform.position.x < 0.5f) {
                    pistaAtual = 2;
                }
            }
            if (x < -0.5f) {
                pistaAtual = 1;
            }



            int touchs = Input.touchCount;
            for (int i = 0; i < touchs; ++i) {
                if (Input.GetTouch(i).phase == TouchPhase.Moved) {
                    Vector2 touch = Input.GetTouch(i).deltaPosition;
                    Vector2 touchPosition = Input.GetTouch(i).position;
                    // Swipes count only outside the right third used for jumping and below the top
                    // fifth: on a 1000 × 1000 screen, x < 666 and y < 800. A swipe from the middle
                    // lane goes to lane 1 or 3; from an outer lane it only moves back to the
                    // middle.
                    if (pistaAtual == 2 && touch.x < -sensitivity && touchPosition.x < 2 * (Screen.width / 3) && touchPosition.y < Screen.height / 1.25f) {
                        iTween.MoveTo(gameObject, pista1, changeSpeed);
                    }
                    if (pistaAtual == 2 && touch.x > sensitivity && touchPosition.x < 2 * (Screen.width / 3) && touchPosition.y < Screen.height / 1.25f) {
                        iTween.MoveTo(gameObject, pista3, changeSpeed);
                    }
                    if (pistaAtual == 1 && touch.x > sensitivity && touchPosition.x < 2 * (Screen.width / 3) && touchPosition.y < Screen.height / 1.25f) {
                        iTween.MoveTo(gameObject, pista2, changeSpeed);
                    }
                    if (pistaAtual == 3 && touch.x < -sensitivity && touchPosition.x < 2 * (Screen.width / 3) && touchPosition.y < Screen.height / 1.25f) {
                        iTween.MoveTo(gameObject, pista2, changeSpeed);
                    }
                }
            }
        }
	}
}
