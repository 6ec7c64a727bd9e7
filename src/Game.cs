/*
 * Runs one match of the game. Awake makes sure an audio manager exists, adds one stored life while
 * fewer than two are held, flips a coin for alternativa and spawns the chosen character
 * controller; Start then resets the match flags and finds the player objects. Update runs the
 * timers for revive god mode, slow motion and the flash effect, and shows or hides the special
 * bars. Dead either offers a revive while lives remain or calls GameOver, which saves stats and
 * shows the end screen, while Revive spends a life. The match state is kept in public static
 * fields, so any class can reach it.
 */
using UnityEngine;

public class Game : MonoBehaviour {

	// objetos UI
	public GameObject tutorialTips;
	public GameObject pauseButton;
	public GameObject pausePanel;
	public GameObject blackEnd;
	public GameObject gameOver;
	public GameObject rankButton;
	public GameObject trophiesButton;
	public GameObject shareButton;
	public GameObject reviveButton;
	public GameObject energyBar;
	public GameObject life;
	
	public GameObject specialBar1;
	public GameObject specialBar2;
	
	public GameObject flash;

	// scripts, posicoes e Gameobjects
	playerController playerControllerScript;
	public Transform levelGeneratorGo;
	GameObject playerControllerGo;
	GameObject playerMover;
	PlayerMoves playerMoves;
	GameObject personagem;

	// bool e variaveis publicas
	public static bool isDead;
	public static bool isRevived;
	public static bool started;
	public static bool isPaused;
	public static bool alternativa;
	public static int death;
	public static bool isSpecial1;
	public static bool isSpecial2;
	public static bool isFlash;
	public static bool isSlow;

	public static bool godMode;
	float godModeTime;

	float tempoFlash;
	float tempoSlow;

	public static int lifeCount;
	public static bool awake = false;

	// Prefabs e Arrays
	public GameObject[] controller = new GameObject[4];
	public GameObject audioManagerPrefab;
	public static audioManager audioManager;

	void Awake(){
		if (GameObject.Find("AudioManager") == null) {
			Instantiate (audioManagerPrefab);
			if (audioManager == null) {
				audioManager = audioManagerPrefab.GetComponent<audioManager>();
			}
		} else {
			audioManager = GameObject.Find("AudioManager").GetComponent<audioManager>();
		}

		// One life is added for each match started, capped at two: a stored 0 becomes 1, a stored
		// 1 becomes 2, and 2 stays as it is.
		if (P31Prefs.getInt("life") < 2) {
			P31Prefs.setInt ("life", P31Prefs.getInt ("life") + 1);
		}
		lifeCount = P31Prefs.getInt("life");

		// The integer Range excludes its upper bound, so sorteio is 0 or 1 and alternativa is true
		// or false with equal odds.
		int sorteio = UnityEngine.Random.Range (0, 2);
		if (sorteio == 1) {
			alternativa = false;
		} else {
			alternativa = true;
		}
	
		awake = true;
		audioManager.StopTheme ();
		if (levelGenerator.tutorial) {
			tutorialTips.SetActive(true);
		}

		// The stored character index selects the prefab, so it must lie inside the controller
		// array (0 to 3 for its default size).
		Instantiate (controller[P31Prefs.getInt("choosenChar")], new Vector3 (0, 0.2f, -12), Quaternion.identity);

	}

	void Start ()
	{
		P31Prefs.setInt("matches", P31Prefs.getInt("matches") + 1);
		started = false;
		isRevived = false;
		isDead = false;
		isPaused = false;
		isFlash = false;
		isSlow = false;
		isSpecial1 = false;
		isSpecial2 = false;
		godMode = false;
		
		print ("A Partida comecou");
		Time.timeScale = 1;

		// Start runs after Awake, so the controller spawned there can already be found here by tag
		// and by name.
		playerControllerGo = GameObject.FindWithTag("Player");

		playerMover = GameObject.Find ("Player");
		playerMoves = playerMover.GetComponent<PlayerMoves> ();
		playerControllerScript = playerMover.transform.parent.GetComponent<playerController>();
		personagem = GameObject.FindWithTag ("personagem");
		started = true;
	}

	void Update() {
		// Revive sets godMode, which ends once more than 1.2 seconds of scaled time have passed;
		// the else branch zeroes the timer so each grant starts from zero.
		if (godMode) {
			godModeTime += Time.deltaTime;
			if (godModeTime > 1.2f) {
				godModeTime = 0f;
				godMode = false;
			}

		} else {
			godModeTime = 0f;
		}

		// While special 1 is off, bar 2 moves up from y 180 to y 230, taking the upper slot, and
		// the mini-character flag is cleared.
		if (isSpecial1) {
			specialBar1.SetActive(true);
			specialBar2.transform.localPosition = new Vector3(-150,180,-9);
		} else {
			PlayerMoves.miniChar = false;
			specialBar2.transform.localPosition = new Vector3(-150,230,-9);
			specialBar1.SetActive(false);
		}

		if (isSpecial2) {
			specialBar2.SetActive(true);
		} else {
			coinCounter.doubleCoins = false;
			specialBar2.SetActive(false);
		}



		// deltaTime is scaled by the 0.6 time scale, so the 3 second limit lasts about 5 real
		// seconds; gravity is then restored to PlayerMoves.peso.
		if (isSlow) {
			Time.timeScale = 0.6f;
			tempoSlow += Time.deltaTime;
			PlayerMoves.gravity = 7.5f;
			if (tempoSlow > 3f) {
				Time.timeScale = 1f;
				tempoSlow = 0;
				PlayerMoves.gravity = PlayerMoves.peso;
				isSlow = false;
			}
		}

		if (isFlash) {
			NGUITools.SetActive(flash,true);
			tempoFlash += Time.deltaTime;
			if (tempoFlash > 1.5f) {
				tempoFlash = 0;
				NGUITools.SetActive(flash,false);
				isFlash = false;
			}
		}
	}




	public void Dead() {
	
		// While god mode lasts, Dead does nothing, so hits right after a revive are ignored.
		if (!godMode) {
			playerControllerScript.enabled = false;
			isDead = true;
			audioManager.PlayDeath ();
			audioManager.PauseTheme ();
			pauseButton.SetActive (false);

			if (death == 0) {
				personagem.animation.Play ("morrendo");
			}
			if (death == 1) {
				personagem.animation.Play ("morrendo2");
			}


			playerMoves.enabled = false;
			isSpecial1 = false;
			isSpecial2 = false;

			// blackEnd is placed under the player's lane: x below -1 gives -150, x between -1 and
			// 1 gives 0, x above 1 gives 150; for example x = -2 gives -150.
			if (playerControllerGo.transform.position.x < - 1) {
				blackEnd.transform.localPosition = new Vector3(-150,-128,170);
			}
			
			if (playerControllerGo.transform.position.x < 1) {
			
				if (playerControllerGo.transform.position.x > - 1) {
					blackEnd.transform.localPosition = new Vector3(0,-128,170);
				}
			}
			
			if (playerControllerGo.transform.position.x > 1) {
				blackEnd.transform.localPosition = new Vector3(150,-128,170);
			}

			isRevived = false;

			if (lifeCount > 0) {
				reviveButton.SetActive(true);

			} else 
				GameOver();
		}
	}

	public void Revive() {
		playerControllerScript.enabled = true;
		reviveButton.SetActive (false);

		godModeTime = 0f;
		godMode = true;

		isRevived=true;
		isDead = false;
		// The lower count is stored only when SaveStats writes it.
		lifeCount--;
		audioManager.PlayTheme ();
		Energy.tamanhoEnergia.y = 1.47f;
		blackEnd.SetActive (false);

		PlayerMoves.playerController.enabled = true;
		reviveButton.SetActive (false);
		
		// The player is raised to height 4.5 and keeps its x and z.
		playerMover.transform.position = new Vector3(playerMover.transform.position.x, 4.5f, playerMover.transform.position.z);
		playerMoves.enabled = true;
		NGUITools.SetActive(pausePanel,false);
		pauseButton.SetActive (true);
		energyBar.SetActive (true);

		life.transform.localPosition = new Vector3(0.3f, life.transform.localPosition.y, life.transform.localPosition.z);

	}
	
	private void Ads () {
		
		// An interstitial ad is shown on about half of the game overs.
		int sorteio = UnityEngine.Random.Range(0, 2);
		if(sorteio == 1){
			AdHandler.ShowInterstitial("game_over");
		}
		
	}

	public void GameOver () {
		// Dead clears isRevived and Revive sets it, so after a revive this does nothing until the
		// next Dead.
		if (!isRevived) {
			reviveButton.SetActive (false);

			if (P31Prefs.getInt ("remove_ads") == 0) {
				Ads ();
			}
			coinCounter.salvaCoins = true;
			SaveStats ();
			aguaCounter.salvaAgua = true;
			missionManager.checkMissions = true;
			
			audioManager.playBlackEnd = true;

			audioManager.StopTheme ();
			blackEnd.SetActive (true);	
			gameOver.SetActive (true);
			trophiesButton.SetActive (true);
			rankButton.SetActive (true);
			iTween.ScaleTo (blackEnd, new Vector3 (1700, 1300, 0), 1.25f);
			NGUITools.SetActive(pausePanel,true);
			energyBar.SetActive (false);
			
			life.transform.localPosition = new Vector3(0.1f, life.transform.localPosition.y, life.transform.localPosition.z);
		}
		
	}
	
	public void SaveStats() {
		P31Prefs.setInt("life", lifeCount);
		P31Prefs.setInt("lastMinutes", timer.minutes);
		P31Prefs.setFloat("lastSeconds", timer.seconds);
		
		// The best time is replaced when the minutes pass the stored best, or when both minutes
		// and seconds reach it; with a stored 2:30, a run of 3:10 takes the first branch and a run
		// of 2:45 the second.
		if(timer.minutes > P31Prefs.getInt("bestMinutes")) {
			P31Prefs.setInt("bestMinutes", timer.minutes);
			P31Prefs.setFloat("bestSeconds", timer.seconds);
		}
		
		if(timer.minutes >= P31Prefs.getInt("bestMinutes") && timer.seconds >= P31Prefs.getFloat("bestSeconds")) {
			P31Prefs.setInt("bestMinutes", timer.minutes);
			P31Prefs.setFloat("bestSeconds", timer.seconds);
		}

		// The match's coins are added to the bank and to the total, and are also kept as the last
		// score and, if larger, as the best score.
		P31Prefs.setInt("bank", P31Prefs.getInt("bank")+coinCounter.coins);
		P31Prefs.setInt("totalCoins", P31Prefs.getInt("totalCoins")+coinCounter.coins);	
		P31Prefs.setInt("lastScore", coinCounter.coins);
		
		if(coinCounter.coins > P31Prefs.getInt("bestScore")) {
			P31Prefs.setInt("bestScore", coinCounter.coins);
		}
	}

}
