/*
 * Quits the application when clicked; this has no effect inside the editor.
 */
using UnityEngine;

public class exitYes : MonoBehaviour {

	void OnClick () {
		print ("SAIU DO JOGO");
        Application.Quit();
	}
		
}
