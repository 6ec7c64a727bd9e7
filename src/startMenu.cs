/*
 * Sets up the main menu scene. Awake finds the audio manager and, when the "remove_ads" pref is 0,
 * caches an ad and schedules Ads two seconds later. Start restarts the theme, sets the time scale
 * to 1, may show the rate prompt, and grants three lives once. Update opens the exit popup on
 * Escape only when none of the listed windows is open.
 */
using UnityEngine;

public class startMenu : MonoBehaviour {
	public GameObject exitPopup;
	public GameObject rate;
	private float tempo;
	private int randomAds;
	private audioManager audioManager;
	private int[] unlock = new int[11];
	
	private void Awake(){
        audioManager = GameObject.Find("AudioManager").GetComponent<audioManager>();
		
		if(P31Prefs.getInt("remove_ads") == 0){
			Invoke("Ads", 2);
            AdHandler.Cache();
		}	
	}
	
	void Start(){        
        audioManager.PauseTheme();
        audioManager.PlayTheme();
        Time.timeScale = 1;
		
		if(P31Prefs.getInt("tutorial") > 0 && P31Prefs.getInt("rate") == 0){
			rate.SetActive(true);
		}
		
		if(P31Prefs.getInt("startLife") == 0){
			P31Prefs.setInt("life", (P31Prefs.getInt("life")+3));
			P31Prefs.setInt("startLife", 1);
		}		
	}

	void Update () {
		if(Input.GetKeyUp(KeyCode.Escape) && !ExitWindow.isOpen && !OptionsWindow.isOpen && !UnlockWindow.isOpen && !ExitWindow.isOpen && !RateWindow.isOpen && !WatchVideoWindow.isOpen && !LikeWindow.isOpen){
            exitPopup.SetActive(true);
            audioManager.playSuccess = true;
        }
	}
	
	private void Ads(){
	    // The integer overload returns 0 to 9, so values 0 to 4 show the interstitial about half
	    // the time.
	    randomAds = Random.Range(0,10);
	    if (randomAds < 5){
		    AdHandler.ShowInterstitial ("main_menu");	
	    }
	}
}
