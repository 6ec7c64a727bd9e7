/*
 * Sets the gameplay buttons' label texts from the device language when the scene starts. Default
 * texts are written first. The English, Portuguese or Spanish branch then overwrites every label,
 * and any other language keeps the defaults. Each "\n" in a string starts a new line inside the
 * label.
 */
using UnityEngine;

public class tradutorGameplay : MonoBehaviour {
	public UILabel shopLabel;
	public UILabel exitLabel;
	public UILabel restartLabel;
	public UILabel reviveLabel;
	public UILabel specialLabel2;
	public UILabel trophiesLabel;
	public UILabel rankingLabel;
	public UILabel buyLifeLabel;
	public UILabel removeAdsLabel;
	
	void Start () {
		shopLabel.text       = "STORE";
		exitLabel.text	 	 = "EXIT";
		restartLabel.text 	 = "RESTART";
		reviveLabel.text 	 = "GET UP";
		specialLabel2.text 	 = "DOUBLE COINS";
		trophiesLabel.text 	 = "TROPHIES";
		rankingLabel.text	 = "RANKING";
		buyLifeLabel.text    = "BUY 3\nLIVES";
		removeAdsLabel.text  = "REMOVE\nADS\nGET 10\nLIVES";
		specialLabel2.text   = "DOUBLE COINS";

	    // Only this branch's buy-life text differs from the default. English devices see the
	    // watch-a-video offer for one extra life, while unlisted languages see "BUY 3 LIVES".
	    if(Application.systemLanguage == SystemLanguage.English){
		    shopLabel.text       = "STORE";
		    exitLabel.text 		 = "EXIT";
		    restartLabel.text 	 = "RESTART";
		    reviveLabel.text 	 = "GET UP";
		    specialLabel2.text 	 = "DOUBLE COINS";
		    trophiesLabel.text 	 = "TROPHIES";
		    rankingLabel.text 	 = "RANKING";
			buyLifeLabel.text    = "WATCH A\nVIDEO\n1 EXTRA\nLIFE";
			removeAdsLabel.text  = "REMOVE\nADS\nGET 10\nLIVES";
		}else if(Application.systemLanguage == SystemLanguage.Portuguese){
			shopLabel.text		 = "LOJA";
		    exitLabel.text       = "SAIR";
		    restartLabel.text    = "REINICIAR";
			reviveLabel.text 	 = "LEVANTAR";
			specialLabel2.text   = "MOEDAS EM DOBRO";
			trophiesLabel.text   = "TROFeUS";
			rankingLabel.text    = "RANKING";
			buyLifeLabel.text    = "VEJA UM\nVIDEO\nE GANHE\n1 VIDA";
			removeAdsLabel.text  = "REMOVE\nADS\nE GANHA\n10 VIDAS";
		}else if(Application.systemLanguage == SystemLanguage.Spanish){
			shopLabel.text		 = "TIENDA";
			exitLabel.text       = "SALIR";
			restartLabel.text    = "REANUDAR";
	        reviveLabel.text 	 = "LEVANTATE";
	        specialLabel2.text   = "DOBLE DE MONEDAS";
			trophiesLabel.text   = "TROFEOS";
			rankingLabel.text    = "RANKING";
			buyLifeLabel.text    = "VEA UN\nVIDEO\nY GANA\n1 VIDA";
			removeAdsLabel.text  = "REMOVE\nADS\nY GANA\n10 VIDAS";
		}
	}
}
