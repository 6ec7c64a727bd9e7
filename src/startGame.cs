/*
 * Runs one match. Awake restores the stored life count, picks a random alternativa value and
 * spawns the chosen character, and Start resets the static match flags and finds the player
 * objects. Update times out god mode, slow motion and flash, and keeps the special bars in step
 * with their flags. Dead either offers a revive while lifeCount is above zero or calls GameOver,
 * which saves stats and shows the end screen.
 */
using UnityEngine;

public class startGame: MonoBehaviour
{
	public GameObject tutorialTips;
	public GameObject pauseButton;
	public GameObject pausePanel;
	public GameObject blackEnd;
	public GameObject gameOver;
	public GameObject rankButton;
	public GameObject trophiesButton;
	public GameObject shareButton;
	public GameObject rewardsButton;
	public GameObject reviveButton;
	public GameObject energyBar;
	public GameObject life;
	public GameObject specialBar1, specialBar2;
	public GameObject flash;

	private playerController playerControllerScript;
	public Transform levelGeneratorGo;
	private GameObject playerControllerGo;
	private GameObject playerMover;
	private PlayerMoves playerMoves;
	private GameObject personagem;
	
	/// <summary>
	/// These are static so other scripts can read and set them without a reference. Start resets
	/// them each match because statics outlive a scene.
	/// </summary>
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
	private float godModeTime;
	
	private float tempoFlash;
	private float tempoSlow;
	
	public static int lifeCount;
	
	public audioManager audioManager;
	/// <summary>
	/// Character prefabs indexed by the stored choosenChar value, which must be 0 to 3 at the
	/// default size.
	/// </summary>
	public GameObject[] controller = new GameObject[4];

	public static bool awake = false;

	/// <summary>
	/// Handlers are added here and removed in OnDisable so they are not left attached to a disabled
	/// or destroyed object.
	/// </summary>
	void OnEnable()
	{
		AdBuddizManager.didFailToShowAd += didFailToShowAdBuddiz;
		
		Chartboost.didFailToCacheInterstitialEvent += didFailToCacheChartboost;
	}
	void OnDisable()
	{
		AdBuddizManager.didFailToShowAd -= didFailToShowAdBuddiz;
		
		Chartboost.didFailToCacheInterstitialEvent -= didFailToCacheChartboost;
	}
	
	void didFailToShowAdBuddiz( string location )
	{
		print("AdBuddiz falhou: " + location);
	}
	
	void didFailToCacheChartboost( string error )
	{
		print("Chartboost falhou: " + error);
		AdBuddizBinding.ShowAd();
	}

	void Awake()
	{
		audioManager = GameObject.Find("AudioManager").GetComponent<audioManager>();
		
		// A stored life of zero or less, including a missing key, which reads as 0, is raised to
		// 1.
		if (PlayerPrefs.GetInt("life") <= 0){
			PlayerPrefs.SetInt("life", 1);
			}
		
		lifeCount = PlayerPrefs.GetInt("life");
		
		// Random.Range with ints excludes the upper bound, so random is 0 or 1 and alternativa is
		// true or false with equal odds.
		int random = Random.Range(0,2);
			
		if (random == 1){
			alternativa = false;} else {
			alternativa = true;}
			
		awake = true;

		audioManager.StopTheme();
		
       if (levelGenerator.tutorial){
        tutorialTips.SetActive(true);
        }
		
    Instantiate(controller[PlayerPrefs.GetInt("choosenChar")], new Vector3(0f, 0.2f, -12f), Quaternion.identity);
    
	}
	void Start()
	{
		PlayerPrefs.SetInt("matches", PlayerPrefs.GetInt("matches") + 1);

		started = false;
		isRevived = false;
        isDead = false;
        isPaused = false;
		isFlash = false;
		isSlow = false;
		isSpecial1 = false;
		isSpecial2 = false;
		godMode = false;
		
		print("A Partida comecou");
		Time.timeScale = 1f;

		playerControllerGo =  GameObject.FindWithTag ("Player");
        playerMover = GameObject.Find("Player");
        playerMoves = playerMover.GetComponent<PlayerMoves>();
        playerControllerScript = playerMover.transform.parent.GetComponent<playerController>();
        
        personagem = GameObject.FindWithTag("personagem");
        
	}
	void Update()
	{
		if (godMode == true){
			godModeTime += Time.deltaTime;
			if (godModeTime > 1.2f){
				godModeTime = 0f;
				godMode = false;
				}
			
			} else {
			godModeTime = 0f;
			}
		
		// With special 1 active, bar 2 moves down to y 180 so both bars show; otherwise it returns
		// to y 230. A cleared flag also clears its effect (miniChar, doubleCoins) every frame.
		if (isSpecial1){
			specialBar1.SetActive(true);
			specialBar2.transform.localPosition = new Vector3(-150f, 180f, -9f);
			} else {
				PlayerMoves.miniChar = false;
				specialBar2.transform.localPosition = new Vector3(-150f, 230f, -9f);
				specialBar1.SetActive(false);
			}
		if (isSpecial2){
			specialBar2.SetActive(true);
			} else {
				coinCounter.doubleCoins = false;
				specialBar2.SetActive(false);
			}
		
		// Time.deltaTime is scaled, so at a 0.6 time scale the 3-second limit takes about 3 / 0.6
		// = 5 real seconds. Gravity is then restored from PlayerMoves.peso.
		if (isSlow){
			Time.timeScale = 0.6f;
			tempoSlow += Time.deltaTime;
				PlayerMoves.gravity = 7.5f;
				if (tempoSlow > 3f){
					Time.timeScale = 1f;
					tempoSlow = 0f;
					PlayerMoves.gravity = PlayerMoves.peso;
					isSlow = false;
				}	
			}

		if (isFlash){
			NGUITools.SetActive(flash, true);
			tempoFlash += Time.deltaTime;
			if (tempoFlash > 1.5f){
				tempoFlash = 0f;
				NGUITools.SetActive(flash, false);
				isFlash = false;
				}
			}
	}	

	public void Dead(){
		// Deaths during god mode are ignored. Revive turns god mode on for about 1.2 seconds,
		// which shields the player right after reviving.
		if (godMode == false){
		playerControllerScript.enabled = false;
			isDead = true;
			     audioManager.PlayDeath();
			     audioManager.PauseTheme();
            pauseButton.SetActive(false);
			
	// death selects the dying animation: 0 plays morrendo, 1 plays morrendo2, and any other value
	// plays none.
	if (death == 0){
			personagem.animation.Play("morrendo");
			}
	
	if (death == 1){
			personagem.animation.Play("morrendo2");
			}
			
			playerMoves.enabled = false;
			isSpecial1 = false;
			isSpecial2 = false;
			
			// blackEnd is placed at x -150, 0 or 150 to match where the player is: left of -1,
			// between -1 and 1, or right of 1.
			if (playerControllerGo.transform.position.x < -1f){
				this.blackEnd.transform.localPosition = new Vector3(-150f, -128f, 170f);
		}
		if (playerControllerGo.transform.position.x < 1f){
			if (playerControllerGo.transform.position.x > -1f){
				blackEnd.transform.localPosition = new Vector3(0f, -128f, 170f);
				}
		}
		if (playerControllerGo.transform.position.x > 1f){
				blackEnd.transform.localPosition = new Vector3(150f, -128f, 170f);
			}
			// This is cleared here so that the GameOver call below, or a later one, is not blocked
			// by an earlier revive.
			isRevived = false;

			if (lifeCount > 0){
				this.reviveButton.SetActive(true);
				} else {
					GameOver();
					}
		}
		}
	
	public void Revive(){
		this.playerControllerScript.enabled = true;
		
		this.reviveButton.SetActive(false);
		
		godModeTime = 0f;
		godMode = true;

		isRevived = true;
        isDead = false;
		audioManager.PlayTheme();
		Energy.tamanhoEnergia.y = 1.47f;
		
		this.blackEnd.SetActive(false);
		PlayerMoves.playerController.enabled = true;

		this.reviveButton.SetActive(false);
		playerMover.transform.position = new Vector3(playerMover.transform.position.x, 4.5f, playerMover.transform.position.z);
		
        playerMoves.enabled = true;
        NGUITools.SetActive(pausePanel, false);
        pauseButton.SetActive(true);
		
		energyBar.SetActive(true);
		life.transform.localPosition = new Vector3(0.3f, life.transform.localPosition.y, life.transform.localPosition.z);
        }
	
	/// <summary>
	/// Selector is 0 or 1, so the Chartboost interstitial is requested on about half of game overs.
	/// </summary>
	void Ads(){
		int Selector = Random.Range(0,2);
		
		if (Selector == 1){
			Chartboost.showInterstitial("game_over");
			}
		}
    
	public void GameOver(){
		// This runs only while isRevived is false. Revive sets it to true and Dead clears it, so
		// GameOver takes effect after a death, not straight after a revive.
		if (isRevived == false){
   			this.reviveButton.SetActive(false);
			
		if (PlayerPrefs.GetInt("remove_ads") == 0){
			Ads();
			}
			 
            coinCounter.salvaCoins = true;
            
            SaveStats();
            aguaCounter.salvaAgua = true;
			
			global::audioManager.playBlackEnd = true;
			
            audioManager.StopTheme();
            blackEnd.SetActive(true);
            gameOver.SetActive(true);
			

            trophiesButton.SetActive(true);
            rankButton.SetActive(true);
            shareButton.SetActive(true);
            rewardsButton.SetActive(true);
			
   			iTween.ScaleTo(blackEnd, new Vector3(1700f, 1300f, 0f), 1.25f);
   			NGUITools.SetActive(pausePanel, true);
			energyBar.SetActive(false);
			life.transform.localPosition = new Vector3(0.1f, life.transform.localPosition.y, life.transform.localPosition.z);
        }
	}
	
	public void SaveStats(){
		PlayerPrefs.SetInt("life", lifeCount);
		
		PlayerPrefs.SetInt("lastMinutes", timer.minutes);
		PlayerPrefs.SetFloat("lastSeconds", timer.seconds);
		
		// The best time is replaced when the minutes beat the stored best, or when both the
		// minutes and the seconds are at least the stored ones.
		if (timer.minutes > PlayerPrefs.GetInt("bestMinutes")){
			PlayerPrefs.SetInt("bestMinutes", timer.minutes);
			PlayerPrefs.SetFloat("bestSeconds", timer.seconds);
			}
		if (timer.minutes >= PlayerPrefs.GetInt("bestMinutes") && timer.seconds >= PlayerPrefs.GetFloat("bestSeconds")){
			PlayerPrefs.SetInt("bestMinutes", timer.minutes);
			PlayerPrefs.SetFloat("bestSeconds", timer.seconds);
			}
			
		PlayerPrefs.SetInt("bank", PlayerPrefs.GetInt("bank") + coinCounter.coins);
		    PlayerPrefs.SetInt("totalCoins", PlayerPrefs.GetInt("totalCoins") + coinCounter.coins);
			
		PlayerPrefs.SetInt("lastScore", coinCounter.coins);
		
		if (coinCounter.coins > PlayerPrefs.GetInt("bestScore")){
			PlayerPrefs.SetInt("bestScore", coinCounter.coins);
			}
		
		
		}
	
	}
