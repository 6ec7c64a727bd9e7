/*
 * Runs a timed tutorial sequence when levelGenerator.tutorial is set, and otherwise removes itself
 * at start. Start localizes the three hint labels. Each step then schedules the next with Invoke,
 * so the steps fire at 3, 6, 9, 15, 22 and 27 seconds while levelGenerator.tutorialLevel advances
 * 1, 2, 3. The pause button and panel, looked up by name in Awake, stay hidden until step five
 * shows the button again.
 */
using UnityEngine;

public class TutorialTips : MonoBehaviour {

	public UILabel swipe;
	public UILabel tap;
	public UILabel water;
	public GameObject swipeTutorial;
	public GameObject tapTutorial;
	public GameObject waterTutorial;
	float tutorialTempo;
	private GameObject pauseButton;
	private GameObject pausePanel;
	
	/// <summary>
	/// Awake runs before Start, so both objects are found while still active, since GameObject.Find
	/// does not return inactive objects.
	/// </summary>
	void Awake(){
		pauseButton = GameObject.Find ("PauseButton");
		pausePanel = GameObject.Find ("PausePanel");
	}
	
	// Use this for initialization
	void Start () {
		
		tutorialTempo = 0;
		// Languages other than these three keep whatever text the labels already had.
		if (Application.systemLanguage.ToString () == "English") {
			swipe.text = "SWIPE\nHERE\nTO MOVE";
			tap.text = "TAP\nHERE\nTO JUMP";
			water.text = "COLLECT WATER\nTO REFILL YOUR ENERGY";
		}
		if (Application.systemLanguage.ToString () == "Portuguese") {
			swipe.text = "DESLIZE UM\nDEDO AQUI\nPARA MOVER";
			tap.text = "TOQUE\nAQUI\nPARA PULAR";
			water.text = "PEGUE AGUA PARA\nENCHER A ENERGIA";
		}
		if (Application.systemLanguage.ToString () == "Spanish") {
			swipe.text = "DESLICE UN\nDEDO AQUI\nPARA MOVER";
			tap.text = "TOCA\nAQUI\nPARA\nSALTAR";
			water.text = "BEBER AGUA PARA\nLLENAR A ENERGIA";
		}
		
		if (levelGenerator.tutorial) {
			levelGenerator.tutorialLevel = 1;
			Invoke ("StepOne", 3);
			pauseButton.SetActive(false);
			pausePanel.SetActive(false);
		} else {
			Destroy (gameObject);	
		}
	}
	
	void StepOne(){
		
		swipeTutorial.SetActive (true);
		swipeTutorial.animation.Play ("tutoArrow01");
		Invoke ("StepTwo", 3);
		
	}
	void StepTwo(){
		
		swipeTutorial.SetActive (true);
		swipeTutorial.animation.Play ("tutoArrow02");
		Invoke ("StepThree", 3);
		
	}
	void StepThree(){
		swipeTutorial.SetActive (false);
		tapTutorial.SetActive (true);
		tapTutorial.animation.Play ("tutoTap01");
		levelGenerator.tutorialLevel = 2;
		Invoke ("StepFour", 6);
	}
	void StepFour(){
		tapTutorial.SetActive (false);
		waterTutorial.SetActive (true);
		levelGenerator.tutorialLevel = 3;
		Invoke ("StepFive", 7);
	}
	void StepFive(){
		// The English text is set first so that languages outside the three checks still get a
		// replacement.
		water.text = "COLLECT COINS";
		if (Application.systemLanguage.ToString () == "English") {
			water.text = "COLLECT COINS";
		}
		if (Application.systemLanguage.ToString () == "Portuguese") {
			water.text = "PEGUE AS MOEDAS";
		}
		if (Application.systemLanguage.ToString () == "Spanish") {
			water.text = "RECOGER LAS MONEDAS";
		}
		P31Prefs.setInt("tutorial",2);
		levelGenerator.tutorial = false;
		pauseButton.SetActive(true);
		Invoke ("StepSix", 5);
		
	}
	void StepSix(){
		Destroy (gameObject);
	}
}
