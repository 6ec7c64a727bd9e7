/*
 * Answers a watch-video prompt from joystick or Escape input or a click, showing the ad only when
 * yes is set, then hiding the parent.
 */
using UnityEngine;

public class WatchVideoYesNo : MonoBehaviour {

    public bool yes = false;

    void Update(){
        if(Input.GetKey(KeyCode.Joystick1Button0)){
            yes = true;
            Watch();
        }

        if(Input.GetKey(KeyCode.Joystick1Button1) || Input.GetKeyUp(KeyCode.Escape)){
            yes = false;
            Watch();
        } 
    }
    /// <summary>
    /// A click keeps the current value of yes, so the button's answer must be set on the component.
    /// </summary>
    void OnClick () {
        Watch();
    }

    void Watch(){
        if(yes){
            print ("Watching video");
            AdHandler.ShowVideo(null, "money");
        }
        transform.parent.gameObject.SetActive(false);
    }
}
