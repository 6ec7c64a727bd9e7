/*
 * Button that opens a purchase popup for lives. Start hides the popup and sets the item, button
 * and popup labels for English, Portuguese or Spanish; any other language keeps the labels'
 * existing text.
 */
using UnityEngine;

public class getItButton : MonoBehaviour {

public GameObject getItPopup;
public UILabel buttonLabel;
public UILabel itemLabel;
public UILabel popUpLabel;

	private void Start()
	{
		// Hiding the popup here makes it start closed even if the scene saved it active; only
		// OnClick opens it again.
		getItPopup.SetActive(false);

		if (Application.systemLanguage.ToString() == "English")
		{ itemLabel.text = "LIVES"; }
		if (Application.systemLanguage.ToString() == "Portuguese")
		{ itemLabel.text = "VIDAS"; }
		if (Application.systemLanguage.ToString() == "Spanish")
		{ itemLabel.text = "VIDAS"; }

		if (Application.systemLanguage.ToString() == "English")
		{ buttonLabel.text = "GET IT"; }
		if (Application.systemLanguage.ToString() == "Portuguese")
		{ buttonLabel.text = "COMPRAR"; }
		if (Application.systemLanguage.ToString() == "Spanish")
		{ buttonLabel.text = "COMPRAR"; }

		if (Application.systemLanguage.ToString() == "English")
		{ popUpLabel.text = "GET IT?"; }
		if (Application.systemLanguage.ToString() == "Portuguese")
		{ popUpLabel.text = "COMPRAR?"; }
		if (Application.systemLanguage.ToString() == "Spanish")
		{ popUpLabel.text = "COMPRAR?"; }
	}

	private void OnClick()
	{
		getItPopup.SetActive(true);
	}
}
