/*
 * Any trigger entry raises the audio flag of each vehicle type ticked here, so several may fire
 * together.
 */
using UnityEngine;

public class veiculoAudio : MonoBehaviour {
	
	public bool truck;
	public bool train;
	public bool car;

	void OnTriggerEnter(){
		if(train == true){
			audioManager.playTrain = true;
		}
		if(truck == true){
			audioManager.playTruck = true;
		}
		if(car == true){
			audioManager.playCar = true;
		}
	}
	
}
