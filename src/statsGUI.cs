/*
 * Fills four labels with the last and best scores and play times, which Start reads from prefs
 * once.
 */
using UnityEngine;

public class statsGUI : MonoBehaviour {
	public UILabel lastScoreLabel;
	public UILabel bestScoreLabel;
	public UILabel lastTimeLabel;
	public UILabel bestTimeLabel;
	
	void Start () {
		int lastScore = P31Prefs.getInt("lastScore");
		lastScoreLabel.text = lastScore.ToString("F0");
		
		int bestScore = P31Prefs.getInt("bestScore");
		bestScoreLabel.text = bestScore.ToString("F0");
		
		int lastMin = P31Prefs.getInt("lastMinutes");
		float lastSec = P31Prefs.getFloat("lastSeconds");

		// Times read as minutes' seconds''; F0 rounds the float seconds, so 2 minutes and 59.6
		// seconds shows as 2' 60''.
		lastTimeLabel.text = lastMin.ToString("F0")+"' "+
			                 lastSec.ToString("F0")+"''";		
		
		int bestMin = P31Prefs.getInt("bestMinutes");
		float bestSec = P31Prefs.getFloat("bestSeconds");
		
		bestTimeLabel.text = bestMin.ToString("F0")+"' "+
			                 bestSec.ToString("F0")+"''";
	}
}
