/*
 * Tracks one mission through the prefs key "m"+numero: Reward writes 1 and Complete writes 2.
 * Awake restores the label and sprite look from the stored value. While the value is 0, Start
 * hides rewardWindow and sets 1 if the stat for an enabled goal type reaches quantidade1, with
 * quantidade2 adding seconds for time goals. A click on a value of 1 opens the window and marks
 * the mission complete.
 */
using UnityEngine;
using System.Security.Cryptography;

public class missionStatus : MonoBehaviour
{
	public int numero;
	public int quantidade1;
	public int quantidade2;
	
	public bool time;
	public bool coins;
	public bool meters;
	public bool water;
	
	public GameObject rewardWindow;
	
	public UILabel label;
	public UISprite sprite;
	
	void Awake()
	{
		if(P31Prefs.getInt("m"+numero)==1){
			Reward ();
		}
		if(P31Prefs.getInt("m"+numero)==2){
			Complete ();
		}
	}
	
	void Start(){
		
		rewardWindow.SetActive(false);
		
		// The same minute with the seconds reached, or more minutes: 3 minutes 10 seconds meets a 1
		// minute 30 goal.
		if(time && ((P31Prefs.getInt("lastMinutes") == quantidade1 && P31Prefs.getFloat("lastSeconds") >= quantidade2) || P31Prefs.getInt("lastMinutes") > quantidade1) && P31Prefs.getInt("m"+numero) == 0){
			Reward();
		}
		
		// After any check calls Reward the value is 1, so the m==0 test fails for the later checks
		// and Reward runs at most once per Start.
		if(meters && P31Prefs.getFloat("bestDistance") >= quantidade1 && P31Prefs.getInt("m"+numero) == 0){
			Reward();
		}
		
		if(coins && P31Prefs.getInt("lastScore") >= quantidade1 && P31Prefs.getInt("m"+numero) == 0){
			Reward();
		}
		
		if(water && P31Prefs.getInt("lastWater") >= quantidade1 && P31Prefs.getInt("m"+numero) == 0){
			Reward();
		}
		
	}
	
	void OnClick()
	{
		if(P31Prefs.getInt("m"+numero) == 1){
			reward.estado = 0;
			rewardWindow.SetActive(true);
			reward.estado = 0;
			Complete ();
		}
		
	}
	
	void Reward(){
	P31Prefs.setInt("m"+numero, 1);
		label.text = "GET REWARD";
		label.color = Color.green;
		sprite.color = Color.green;
		
		
	}
	
	void Complete(){
		P31Prefs.setInt("m"+numero, 2);
		label.text = "COMPLETE";
		label.color = Color.red;
		sprite.color = Color.red;
	}
}
