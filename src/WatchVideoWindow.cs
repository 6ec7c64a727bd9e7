/*
 * Exposes a static isOpen flag set on enable and cleared 0.1 s after disable.
 */
using UnityEngine;

public class WatchVideoWindow : MonoBehaviour {

    public static bool isOpen = false;
    void OnEnable(){
        print("Abriu a tela de Watch Video");
        isOpen = true;
    }

    void OnDisable(){
        Invoke("Close", 0.1f);
    }

    void Close(){
        isOpen = false;
    }
}
