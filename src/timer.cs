/*
 * Counts play time in static minutes and seconds fields, so the values belong to the class. Start
 * resets them to zero, and each frame adds time while the game is started and unpaused and the
 * player is alive. The label shows the result.
 */
using UnityEngine;

public class timer : MonoBehaviour {
	public UILabel timeLabel;

	public static int minutes;
	public static float seconds;
	public static bool salvaTempo = true;
	
	void Start () {	
		minutes = 0;
		seconds = 0;		

		print("Last Time:"+P31Prefs.getInt("lastMinutes").ToString("F0")+
			"'"+P31Prefs.getFloat("lastSeconds").ToString("F0")+"'");
	}
	
	void Update () {
		if(Game.started && !Game.isPaused){
			Cronometer();	
            // The label refreshes only inside this check, so it keeps its last text while the game
            // is paused or not started.
            timeLabel.text = minutes.ToString("F0") + "'" + seconds.ToString("F0") + "''";
        }
	}
	
	void Cronometer(){
		if(!Game.isDead){
			seconds += Time.deltaTime;
			
			// Rolls over at 60 and keeps the fraction, so 60.02 seconds becomes 1 minute 0.02
			// seconds.
			if(seconds >= 60){
				minutes++;
				seconds -= 60;
			}
		}
	}	
}
