/*
 * On trigger, sets the static Game.isSlow flag and hides this pickup.
 */
using UnityEngine;

public class slow : MonoBehaviour {

    private void OnTriggerEnter()
    {
        Game.isSlow = true;
        gameObject.SetActive(false);
    }
}
