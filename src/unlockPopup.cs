/*
 * Each frame, prices the chosen character, shows that price and the money-purchase button, and on
 * a click or joystick button 0 pays from the saved bank and unlocks the character.
 */
using UnityEngine;

public class unlockPopup : MonoBehaviour {
	
	/// <summary>
	/// The field is static, so the last price set persists; characters outside 1 to 10 keep it, and
	/// it starts at 5000.
	/// </summary>
	public static int preco = 5000;
	
	public GameObject popup;
	
	public GameObject buyButton;
	
	public UILabel precoLabel;
	
	void Update () {
		
		if(P31Prefs.getInt("choosenChar") == 1){
			preco = 500;
		}
		if(P31Prefs.getInt("choosenChar") == 2){
			preco = 1000;
		}
		if(P31Prefs.getInt("choosenChar") == 3){
			preco = 1000;
		}
		if(P31Prefs.getInt("choosenChar") == 4){
			preco = 1000;
		}
		if(P31Prefs.getInt("choosenChar") == 5){
			preco = 5000;
		}
		if(P31Prefs.getInt("choosenChar") == 6){
			preco = 8000;
		}
		if(P31Prefs.getInt("choosenChar") == 7){
			preco = 12500;
		}
		if(P31Prefs.getInt("choosenChar") == 8){
			preco = 18000;
		}
		if(P31Prefs.getInt("choosenChar") == 9){
			preco = 30000;
		}
		if(P31Prefs.getInt("choosenChar") == 10){
			preco = 2500;
		}
		
		// For example, choosenChar 7 gives 12500, shown as "12500".
		precoLabel.text = preco.ToString("F0");
	
		if(P31Prefs.getInt("choosenChar") == 5 || P31Prefs.getInt("choosenChar") == 6 || P31Prefs.getInt("choosenChar") == 7 || P31Prefs.getInt("choosenChar") == 8 || P31Prefs.getInt("choosenChar") == 9){
			buyButton.SetActive(true);
		}else{
			buyButton.SetActive(false);	
		}
		
		if(Input.GetKey(KeyCode.Joystick1Button0)){
			UnlockChar();
		}
	}
	
	void OnClick(){
		UnlockChar();
	}
	
	void UnlockChar(){
		// With a bank of 1200 and a price of 1000, the bank drops to 200; otherwise only the error
		// sound plays. The popup closes either way.
		if(P31Prefs.getInt("bank") >= preco){
			audioManager.playSuccess = true;
			P31Prefs.setInt("bank", P31Prefs.getInt("bank")-preco);	
			unlockChar.DestrancaCadeado();
			popup.SetActive(false);
		}else{
			audioManager.playError = true;
			popup.SetActive(false);
		}
	}
}
