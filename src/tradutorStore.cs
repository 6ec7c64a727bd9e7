/*
 * Sets the store screen's labels once at start. Each label gets an English default first. Then the
 * block whose language name equals Application.systemLanguage.ToString() replaces that default;
 * comparing enum names as strings gives the same result as comparing the enum values. Languages
 * other than English, Portuguese and Spanish keep the defaults. The amounts and times in these
 * texts are fixed strings, not read from purchase data.
 */
using UnityEngine;

public class tradutorStore : MonoBehaviour {
	
	public UILabel title;
	public UILabel NoAdsLabel;
	public UILabel NoAdsText;
	public UILabel currencyLabel;
	
	public UILabel getItYes;
	public UILabel getItNo;
	public UILabel warning;
	public UILabel delay;
	
	public UILabel restorePurchasesLabel;
	
	// Use this for initialization
	void Start () {
		// The two-minute delay is only stated in this text; nothing here waits for a purchase or
		// times it.
		delay.text = "IT MAY TAKE UP TO 2\nMINUTES TO CONFIRM\nYOUR PURCHASE";
		if(Application.systemLanguage.ToString() == "English"){
			delay.text = "IT MAY TAKE UP TO 2\nMINUTES TO CONFIRM\nYOUR PURCHASE";
		}
		if(Application.systemLanguage.ToString() == "Portuguese"){
			delay.text = "PODEMOS LEVAR ATÉ 2\nMINUTOS PARA\nCONFIRMAR SUA COMPRA";
		}
		if(Application.systemLanguage.ToString() == "Spanish"){
			delay.text = "PUEDE TARDAR HASTA 2\nMINUTOS PARA\nCONFIRMAR SU COMPRA";
		}
	
		warning.text = "WARNING: ";
		if(Application.systemLanguage.ToString() == "English"){
			warning.text = "WARNING: ";
		}
		if(Application.systemLanguage.ToString() == "Portuguese"){
			warning.text = "AVISO: ";
		}
		if(Application.systemLanguage.ToString() == "Spanish"){
			warning.text = "ATENCION: ";
		}
	
		title.text = "STORE";
		if(Application.systemLanguage.ToString() == "English"){
			title.text = "STORE";
		}
		if(Application.systemLanguage.ToString() == "Portuguese"){
			title.text = "LOJA";
		}
		if(Application.systemLanguage.ToString() == "Spanish"){
			// Spanish keeps the same title text as English.
			title.text = "STORE";
		}
		
		NoAdsLabel.text = "REMOVE \nADS";
		if(Application.systemLanguage.ToString() == "English"){
			NoAdsLabel.text = "REMOVE \nADS";
		}
		if(Application.systemLanguage.ToString() == "Portuguese"){
			// Portuguese uses the English words, without the space before the line break.
			NoAdsLabel.text = "REMOVE\nADS";
		}
		if(Application.systemLanguage.ToString() == "Spanish"){
			NoAdsLabel.text = "ELIMINA\nADS";
		}
		
		
		// The ten-extra-lives offer is display text only and grants nothing here.
		NoAdsText.text = "AND GET 10\nEXTRA LIVES";
		if(Application.systemLanguage.ToString() == "English"){
			NoAdsText.text = "AND GET 10\nEXTRA LIVES";
		}
		if(Application.systemLanguage.ToString() == "Portuguese"){
			NoAdsText.text = "E GANHA 10\nVIDAS EXTRAS";
		}
		if(Application.systemLanguage.ToString() == "Spanish"){
			NoAdsText.text = "Y GANA 10\nVIDAS EXTRAS";
		}
		
		currencyLabel.text = "CURRENCY";
		if(Application.systemLanguage.ToString() == "English"){
			currencyLabel.text = "CURRENCY";
		}
		if(Application.systemLanguage.ToString() == "Portuguese"){
			currencyLabel.text = "PACOTES DE MOEDAS";
		}
		if(Application.systemLanguage.ToString() == "Spanish"){
			currencyLabel.text = "PAQUETES DE MONEDAS";
		}
		
		// These are the Yes and No captions of the purchase confirmation; Spanish No is the same
		// as English.
		getItYes.text = "YES";
		if(Application.systemLanguage.ToString() == "English"){
			getItYes.text = "YES";
		}
		if(Application.systemLanguage.ToString() == "Portuguese"){
			getItYes.text = "SIM";
		}
		if(Application.systemLanguage.ToString() == "Spanish"){
			getItYes.text = "SI";
		}
		
		getItNo.text = "NO";
		if(Application.systemLanguage.ToString() == "English"){
			getItNo.text = "NO";
		}
		if(Application.systemLanguage.ToString() == "Portuguese"){
			getItNo.text = "NÃO";
		}
		if(Application.systemLanguage.ToString() == "Spanish"){
			getItNo.text = "NO";
		}
		
		// Only the caption of the restore-purchases button is set here.
		restorePurchasesLabel.text = "RESTORE PURCHASES";
		if(Application.systemLanguage.ToString() == "English"){
			restorePurchasesLabel.text = "RESTORE PURCHASES";
		}
		if(Application.systemLanguage.ToString() == "Portuguese"){
			restorePurchasesLabel.text = "RESTAURAR COMPRAS";
		}
		if(Application.systemLanguage.ToString() == "Spanish"){
			restorePurchasesLabel.text = "RESTAURA COMPRAS";
		}
	}
}
