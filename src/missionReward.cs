/*
 * When the prefs flag "r"+number is 1, the label turns green each frame, and a click opens
 * rewardWindow and stores number as lastReward.
 */
using UnityEngine;
using System.Security.Cryptography;

public class missionReward : MonoBehaviour
{
	public int number;
	
	public GameObject rewardWindow;
	
	void OnClick()
	{
		if(P31Prefs.getInt("r"+number) == 1){
			rewardWindow.SetActive(true);
			P31Prefs.setInt("lastReward",number);
		}
	}
	
	void Update()
	{
			if(P31Prefs.getInt("r"+number) == 1){
				GetComponent<UILabel>().text = "-PEGAR PREMIO!" ;
				GetComponent<UILabel>().color = Color.green;
			}
	}
}
