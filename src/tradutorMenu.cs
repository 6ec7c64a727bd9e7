/*
 * Sets every main-menu label once, in Start, from Application.systemLanguage. Most labels first
 * get an English default and are then overwritten by whichever of the English, Portuguese or
 * Spanish blocks matches. The language is a single value, so at most one block per label applies.
 * The start, Yes, No and exit labels get no default, so under any other language they keep the
 * text set in the scene. The free-coins button is also rescaled for the longer Portuguese and
 * Spanish captions. Nothing runs again if the system language changes while the menu is open.
 */
using UnityEngine;

public class tradutorMenu : MonoBehaviour
{
	
	public UILabel startLabel;
	public UILabel shopLabel;
	public UILabel unlockCharLabel;
	public UILabel optionsLabel;
	public UILabel sensitivityLabel;
	public UILabel skyLabel;
	public UILabel creditsLabel;
	
	public UILabel Yes;
	public UILabel No;
	
	public UILabel rateLabel;
	public UILabel rateYes;
	public UILabel rateNo;
	public UILabel remindLabel;
	public UILabel freeCoinsPopupLabel;
	public UILabel freeCoinsYes;
	public UILabel freeCoinsNo;
	public UILabel watchVideoPopupLabel;
	public UILabel watchVideoYes;
	public UILabel watchVideoNo;
	
	public UILabel freeCoinsLabel;
	
	/// <summary>
	/// Rescaled only for Portuguese and Spanish; under any other language it keeps the scale it has
	/// in the scene.
	/// </summary>
	public GameObject freeCoinsGO;
	
	public UILabel exitLabel;
	public UILabel exitYes;
	public UILabel exitNo;
	
	public UILabel buyLabel;
	
	
	void Start()
	{
		// Only the shop label gets a default here; startLabel keeps its scene text unless one of
		// the three languages matches.
		shopLabel.text = "SHOP";
		
		if(Application.systemLanguage == SystemLanguage.English){
			startLabel.text = "START";
			shopLabel.text = "SHOP";
		}
		if(Application.systemLanguage == SystemLanguage.Portuguese){
			startLabel.text = "JOGAR";
			shopLabel.text = "LOJA";
		}
		if(Application.systemLanguage == SystemLanguage.Spanish){
			startLabel.text = "JUGAR";
			shopLabel.text = "TIENDA";
		}
		
		
		// The 200-coin figure is display text only; no coins are granted by this code.
		rateLabel.text = "RATE OUR GAME AND\nGET 200 FREE COINS";
		if(Application.systemLanguage == SystemLanguage.English){
			rateLabel.text = "RATE OUR GAME AND\nGET 200 FREE COINS";
		}
		if(Application.systemLanguage == SystemLanguage.Portuguese){
			rateLabel.text = "AVALIE NOSSO JOGO\nE GANHE 200 MOEDAS";
		}
		if(Application.systemLanguage == SystemLanguage.Spanish){
			rateLabel.text = "AVALIA EL JUEGO\nY GANA 200 MONEDAS";
		}
		
		
		remindLabel.text = "REMIND\nLATER";
		if(Application.systemLanguage == SystemLanguage.English){
			remindLabel.text = "REMIND\nLATER";
		}
		if(Application.systemLanguage == SystemLanguage.Portuguese){
			remindLabel.text = "LEMBRAR\nDEPOIS";
		}
		if(Application.systemLanguage == SystemLanguage.Spanish){
			remindLabel.text = "RECUERDA\nDESPUÉS";
		}
		
		// Languages other than the three show this default without a question mark; English
		// replaces it with the question form.
		unlockCharLabel.text = "UNLOCK RUNNER";
		if(Application.systemLanguage == SystemLanguage.English){
			unlockCharLabel.text = "UNLOCK RUNNER?";
		}
		if(Application.systemLanguage == SystemLanguage.Portuguese){
			unlockCharLabel.text = "DESBLOQUEAR?";
		}
		if(Application.systemLanguage == SystemLanguage.Spanish){
			unlockCharLabel.text = "DESBLOQUEAR?";
		}
		
		optionsLabel.text = "OPTIONS";
		if(Application.systemLanguage == SystemLanguage.English){
			optionsLabel.text = "OPTIONS";
		}
		if(Application.systemLanguage == SystemLanguage.Portuguese){
			optionsLabel.text = "OPÇÕES";
		}
		if(Application.systemLanguage == SystemLanguage.Spanish){
			optionsLabel.text = "OPCIONES";
		}
		
		sensitivityLabel.text = "SENSITIVITY";
		if(Application.systemLanguage == SystemLanguage.English){
			sensitivityLabel.text = "SENSITIVITY";
		}
		if(Application.systemLanguage == SystemLanguage.Portuguese){
			sensitivityLabel.text = "SENSIBILIDADE";
		}
		if(Application.systemLanguage == SystemLanguage.Spanish){
			sensitivityLabel.text = "SENSIBILIDADE";
		}
		
		skyLabel.text = "SKY";
		if(Application.systemLanguage == SystemLanguage.English){
			skyLabel.text = "SKY";
		}
		if(Application.systemLanguage == SystemLanguage.Portuguese){
			skyLabel.text = "CÉU";
		}
		if(Application.systemLanguage == SystemLanguage.Spanish){
			skyLabel.text = "CIELO";
		}
		
		creditsLabel.text = "CREDITS";
		if(Application.systemLanguage == SystemLanguage.English){
			creditsLabel.text = "CREDITS";
		}
		if(Application.systemLanguage == SystemLanguage.Portuguese){
			creditsLabel.text = "CRÉDITOS";
		}
		if(Application.systemLanguage == SystemLanguage.Spanish){
			creditsLabel.text = "CREDITOS";
		}
				
		
		buyLabel.text = "BUY WITH MONEY";
		if(Application.systemLanguage == SystemLanguage.English){
			buyLabel.text = "BUY WITH MONEY";
		}
		if(Application.systemLanguage == SystemLanguage.Portuguese){
			buyLabel.text = "COMPRAR COM DINHEIRO";
		}
		if(Application.systemLanguage == SystemLanguage.Spanish){
			buyLabel.text = "COMPRAR CON DINERO";
		}
		
		
		
		// The Yes captions of all five dialogs share one block per language, with no default, so
		// other languages leave them as set in the scene.
		if(Application.systemLanguage == SystemLanguage.English){
			Yes.text = "YES";
			rateYes.text = "YES";
			freeCoinsYes.text = "YES";
			exitYes.text = "YES";
			watchVideoYes.text = "YES";
		}
		if(Application.systemLanguage == SystemLanguage.Portuguese){
			Yes.text = "SIM";
			rateYes.text = "SIM";
			freeCoinsYes.text = "SIM";
			exitYes.text = "SIM";
			watchVideoYes.text = "SIM";
		}
		if(Application.systemLanguage == SystemLanguage.Spanish){
			Yes.text = "SI";
			rateYes.text = "SI";
			freeCoinsYes.text = "SI";
			exitYes.text = "SI";
			watchVideoYes.text = "SI";
		}
	
	
		// The No captions follow the same pattern; English and Spanish use identical text.
		if(Application.systemLanguage == SystemLanguage.English){
			No.text = "NO";
			rateNo.text = "NO";
			freeCoinsNo.text = "NO";
			exitNo.text = "NO";
			watchVideoNo.text = "NO";
		}
		if(Application.systemLanguage == SystemLanguage.Portuguese){
			No.text = "NÃO";
			rateNo.text = "NÃO";
			freeCoinsNo.text = "NÃO";
			exitNo.text = "NÃO";
			watchVideoNo.text = "NÃO";
		}
		if(Application.systemLanguage == SystemLanguage.Spanish){
			No.text = "NO";
			rateNo.text = "NO";
			freeCoinsNo.text = "NO";
			exitNo.text = "NO";
			watchVideoNo.text = "NO";
		}	
				
		
		// The exit question has no default either, so its scene text stays for unlisted languages.
		if(Application.systemLanguage == SystemLanguage.English){
			exitLabel.text = "ARE YOU SURE\nYOU WANT TO EXIT\nTHE GAME?";
		}
		if(Application.systemLanguage == SystemLanguage.Portuguese){
			exitLabel.text = "VOCE QUER\nSAIR DO JOGO?";
		}
		if(Application.systemLanguage == SystemLanguage.Spanish){
			exitLabel.text = "QUIERES CERRAR\n EL JUEGO?";
		}
		
		freeCoinsLabel.text = "FREE\nCOINS";
		if(Application.systemLanguage == SystemLanguage.English){
			freeCoinsLabel.text = "FREE\nCOINS";
		}
		if(Application.systemLanguage == SystemLanguage.Portuguese){
			freeCoinsLabel.text = "MOEDAS\nGRATIS";
			// The Vector2 converts to a Vector3 with z = 0, so this assignment also sets the z
			// scale to zero.
			freeCoinsGO.transform.localScale = new Vector2(70.9f, 16.9f);
		}
		// Comparing the language's name as a string selects the same case as the enum comparison
		// used in the other blocks.
		if(Application.systemLanguage.ToString() == "Spanish"){
			freeCoinsLabel.text = "MONEDAS\nGRATIS";
			freeCoinsGO.transform.localScale = new Vector2(60.5f, 14.4f);
		}
		
		
		// The 150 and 50 coin amounts in these popups are fixed display text, not read from any
		// reward value.
		freeCoinsPopupLabel.text = "LIKE OUR\nFACEBOOK PAGE\nAND GET 150 COINS";
		if(Application.systemLanguage == SystemLanguage.English){
			freeCoinsPopupLabel.text = "LIKE OUR\nFACEBOOK PAGE\nAND GET 150 COINS";
		}
		if(Application.systemLanguage == SystemLanguage.Portuguese){
			freeCoinsPopupLabel.text = "CURTA NOSSA PáGINA\nDO FACEBOOK E\nGANHE 150 MOEDAS";
		}
		if(Application.systemLanguage == SystemLanguage.Spanish){
			freeCoinsPopupLabel.text = "GUSTA NUESTRA PAGINA\nEN FACEBOOK Y\nGANA 150 MONEDAS";
		}
		
		watchVideoPopupLabel.text = "WATCH A\nA TRAILER TO GET\n50 COINS";
		if(Application.systemLanguage == SystemLanguage.English){
			watchVideoPopupLabel.text = "WATCH A\nA TRAILER TO GET\n50 COINS";
		}
		if(Application.systemLanguage == SystemLanguage.Portuguese){
			watchVideoPopupLabel.text = "VEJA UM TRAILER\nE GANHE\n50 MOEDAS";
		}
		if(Application.systemLanguage == SystemLanguage.Spanish){
			watchVideoPopupLabel.text = "VEA UN VIDEO\n Y GANA\n50 MONEDAS";
		}
		
	}
}
