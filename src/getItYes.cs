/*
 * Confirm button for buying lives: a click or joystick button 0 calls GetLife, which trades 500
 * from the stored bank for three lives and closes the popup, or plays an error flag.
 */
using UnityEngine;

public class getItYes : MonoBehaviour {

public GameObject GetItPopup;
public UILabel precoLabel;
private int preco = 500;

	private void OnClick()
	{
		GetLife();
	}

	private void Update()
	{
		// GetKey is true on every frame the button is held, so each of those frames repeats the
		// purchase attempt.
		if (Input.GetKey(KeyCode.Joystick1Button0))
		{
		GetLife();
		}

	}

	private void GetLife()
	{
		if (P31Prefs.getInt("bank") >= preco)
		{
			P31Prefs.setInt("life", P31Prefs.getInt("life") + 3);
			P31Prefs.setInt("bank", P31Prefs.getInt("bank") - preco);
			audioManager.playSuccess = true;
			GetItPopup.SetActive(false);
		}
		 
		else
		{
			audioManager.playError = true;
		}
	}
	
}
