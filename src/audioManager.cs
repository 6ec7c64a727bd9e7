/*
 * Plays one-shot sounds that other code requests through static flags, and offers direct methods
 * for the theme, coin, level-up and death sounds. A caller sets a play flag, and the next Update
 * plays the matching AudioSource and clears the flag, so several requests within one frame produce
 * a single playback. Each sound lives on its own GameObject and is reached through its audio
 * component.
 */
using UnityEngine;

public class audioManager : MonoBehaviour {
	public static bool playIntro = false;
	public GameObject introAudio;
	public GameObject levelUpAudio;
	public GameObject successAudio;
	public static bool playSuccess;
	public GameObject errorAudio;
	public static bool playError;
	public GameObject clickAudio;
	public static bool playClick;
	public GameObject contagemAudio;
	public static bool playContagem;
	public static bool pauseContagem;
	public GameObject jumpAudio;
	public static bool playJump;
	public GameObject themeAudio;
	public GameObject aguaAudio;
	public static bool playAgua;
	public GameObject flashAudio;
	public static bool playFlash;
	public GameObject moedasAudio;
	public GameObject doubleCoinsAudio;
	public static bool playDouble;
	public GameObject powerUpAudio;
	public static bool playPowerUp;
	public GameObject powerUpEndAudio;
	public static bool playPowerUpEnd;
	public GameObject deathAudio;
	public static bool playDeath;
	public GameObject blackEndAudio;
	public static bool playBlackEnd;
	public GameObject chuteAudio;
	public static bool playChute;
	public GameObject zombieAudio;
	public static bool playZombie;
	public static bool playGrito;
	/// <summary>
	/// grito holds the latest random draw and ultimoGrito the previous one; both start at 0, so the
	/// first scream always redraws.
	/// </summary>
	int grito;
	int ultimoGrito;
	
	public GameObject grito01Audio;
	public GameObject grito02Audio;
	public GameObject grito03Audio;
	public GameObject wilhelmAudio;
	public GameObject trainAudio;
	public static bool playTrain;
	
	public GameObject truckAudio;
	public static bool playTruck;
	
	public GameObject carAudio;
	public static bool playCar;
	
	
	public void PlayTheme(){
		themeAudio.audio.Play ();
	}
	
	/// <summary>
	/// Pausing keeps the playback position, unlike StopTheme; both do nothing if the theme is not
	/// playing.
	/// </summary>
	public void PauseTheme(){
		if (themeAudio.audio.isPlaying) {
			themeAudio.audio.Pause ();
		}
	}
	
	public void StopTheme(){
		if (themeAudio.audio.isPlaying) {
			themeAudio.audio.Stop ();
		}
	}
	
	public void PlayMoedas(){
		moedasAudio.audio.Play();
	}
	
	public void PlayLevelUp(){
		levelUpAudio.audio.Play ();
	}
	
	public void PlayDeath(){
		deathAudio.audio.Play ();
	}
	
	void Update () {
		
		if (playIntro) {
			
			introAudio.audio.Play ();
		
			playIntro = false;
			
			
			
		}
		
		if (playSuccess) {
			
			successAudio.audio.Play ();
		
			playSuccess = false;
			
			
			
		}
		
		if (playError) {
			
			errorAudio.audio.Play ();
		
			playError = false;
			
			
			
		}
		
		if (playClick) {
			
			clickAudio.audio.Play ();
		
			playClick = false;
			
			
			
		}
		
		if (playContagem) {
			
			contagemAudio.audio.Play ();
		
			playContagem = false;
			
			
			
		}
		// This is checked after playContagem, so setting both in one frame starts the countdown
		// sound and pauses it straight away.
		if (pauseContagem) {
			contagemAudio.audio.Pause ();
			pauseContagem = false;
		}
		
		if (playJump) {
			
			jumpAudio.audio.Play ();
		
			playJump = false;
			
			
			
		}
		
		if (playAgua) {
			
			aguaAudio.audio.Play ();
		
			playAgua = false;
			
			
			
		}
		
		if (playFlash) {
			
			flashAudio.audio.Play ();
		
			playFlash = false;
			
			
			
		}
		if (playZombie) {
			
			zombieAudio.audio.Play ();
		
			playZombie = false;
			
			
			
		}
		
		if (playDouble) {
			
			doubleCoinsAudio.audio.Play ();
		
			playDouble = false;
			
			
			
		}
		if (playPowerUp) {
			
			powerUpAudio.audio.Play ();
		
			playPowerUp = false;
			
			
			
		}
		if (playPowerUpEnd) {
			
			powerUpEndAudio.audio.Play ();
		
			playPowerUpEnd = false;
			
			
			
		}
		
		if (playDeath) {
			
			deathAudio.audio.Play ();
		
			playDeath = false;
			
			
			
		}
		if (playBlackEnd) {
			
			blackEndAudio.audio.Play ();
		
			playBlackEnd = false;
			
			
			
		}
		if (playChute) {
			
			chuteAudio.audio.Play ();
		
			playChute = false;
			
			
			
		}
		if (playZombie) {
			
			zombieAudio.audio.Play ();
		
			playZombie = false;
			
			
			
		}
		if (playGrito) {
			
			
			// Random.Range with int bounds returns 0 to 29; the loop redraws until the number
			// differs from the previous one, though the same clip can still repeat.
			while (grito == ultimoGrito) {
				grito = Random.Range (0, 30);
				
			}
			ultimoGrito = grito;
			// The 30 values split as 0-8 for clip one (9 values), 9-16 for clip two (8), 17-22 for
			// clip three (6) and 23-29 for the wilhelm clip (7); a draw of 20, for example, plays
			// grito03Audio.
			if (grito <= 8) {
				grito01Audio.audio.Play();
			}
			if (grito > 8 && grito <=16) {
				grito02Audio.audio.Play();
			}
			if (grito > 16 && grito <=22) {
				grito03Audio.audio.Play();
			}
			if (grito > 22) {
				wilhelmAudio.audio.Play();
			}
		
			playGrito = false;
			
			
			
		}
		// Vehicle sounds follow the same flag-and-clear pattern as the others.
		if (playTrain) {
			trainAudio.audio.Play();
			
			playTrain = false;
		}
		if (playTruck) {
			truckAudio.audio.Play();
			
			playTruck = false;
		}
		if (playCar) {
			carAudio.audio.Play();
			
			playCar = false;
		}
	}
}
