/*
 * Shows this character's padlock each frame and blocks starting while lock flag numero is 0 and
 * the chosen character isn't 0.
 */
using UnityEngine;

public class unlockChar : MonoBehaviour {

	public GameObject cadeado;
	public GameObject popup;
	
	public int numero;
	
	void Start () {
		
	
	}
	

	void Update () {
		
		if(Input.GetKeyUp(KeyCode.Escape)){
			popup.SetActive(false);
		}
		
		if(P31Prefs.getInt("charLock"+numero) == 0 && P31Prefs.getInt("choosenChar") != 0){
			
			startButton.canStart = false;
			cadeado.SetActive(true);
		}else{
			startButton.canStart = true;
			cadeado.SetActive(false);
		}
	}
	

	void OnClick(){
		popup.SetActive(true);
	}
	
	/// <summary>
	/// Unlocks the chosen character by setting its charLock flag to 1, sets firstChar, and adds one
	/// step to an achievement.
	/// </summary>
	public static void DestrancaCadeado(){
		P31Prefs.setInt("charLock"+P31Prefs.getInt("choosenChar"), 1);
		print ("Liberou o char "+P31Prefs.getInt("choosenChar"));
		
		P31Prefs.setInt("firstChar", 1);
		
		PlayGameServices.incrementAchievement("YOUR_ACHIEVEMENT_ID", 1);
	}
}
