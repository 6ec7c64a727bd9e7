/*
 * Sets the how-to-play screen's text once at start: the title, three instruction texts, and the
 * continue and back buttons. Each label gets its English text first and is overwritten when the
 * system language's name is Portuguese or Spanish. Any other language stays in English. Line
 * breaks are embedded in each string, so changing a translation also means choosing where its
 * lines wrap.
 */
using UnityEngine;

public class tradutorTutorial : MonoBehaviour {
	
	public UILabel title;
	
	/// <summary>
	/// text1 to text3 hold the swipe, tap and device-holding instructions, in that order.
	/// </summary>
	public UILabel text1;
	public UILabel text2;
	public UILabel text3;
	public UILabel continueLabel;
	public UILabel backLabel;
	

	void Start () {
		
		title.text = "HOW TO PLAY";
		if(Application.systemLanguage.ToString() == "English"){
			title.text = "HOW TO PLAY";
		}
		if(Application.systemLanguage.ToString() == "Portuguese"){
			title.text = "COMO JOGAR";
		}
		if(Application.systemLanguage.ToString() == "Spanish"){
			title.text = "COMO JUGAR";
		}
		
		
		text1.text = "SWIPE A FINGER\nIN THIS AREA TO\nMOVE THE RUNNER";
		if(Application.systemLanguage.ToString() == "English"){
			text1.text = "SWIPE A FINGER\nIN THIS AREA TO\nMOVE THE RUNNER";
		}
		if(Application.systemLanguage.ToString() == "Portuguese"){
			text1.text = "DESLIZE O DEDO NESTA\nÁREA PARA MOVER\nO PERSONAGEM";
		}
		if(Application.systemLanguage.ToString() == "Spanish"){
			text1.text = "DESLICE EL DEDO\nEN ESTA AREA\nPARÁ MOVER";
		}	
		
		// Each translation of the tap-to-jump text keeps the two-line layout of the English
		// default.
		text2.text = "TAP THIS AREA\nTO JUMP";
		if(Application.systemLanguage.ToString() == "English"){
			text2.text = "TAP THIS AREA\nTO JUMP";
		}
		if(Application.systemLanguage.ToString() == "Portuguese"){
			text2.text = "TOQUE NESTA AREA\nPARA PULAR";
		}
		if(Application.systemLanguage.ToString() == "Spanish"){
			text2.text = "TOQUE ESTA AREA\nPARA SALTAR";
		}	
		
		text3.text = "HOLD YOUR DEVICE\nLIKE THIS";
		if(Application.systemLanguage.ToString() == "English"){
			text3.text = "HOLD YOUR DEVICE\nLIKE THIS";
		}
		if(Application.systemLanguage.ToString() == "Portuguese"){
			text3.text = "SEGURE O APARELHO\nASSIM";
		}
		if(Application.systemLanguage.ToString() == "Spanish"){
			text3.text = "MANTENGA EL\nDISPOSITIVO ASI";
		}
		
		// The continue and back captions follow the same default-then-override pattern.
		continueLabel.text = "CONTINUE";
		if(Application.systemLanguage.ToString() == "English"){
			continueLabel.text = "CONTINUE";
		}
		if(Application.systemLanguage.ToString() == "Portuguese"){
			continueLabel.text = "CONTINUAR";
		}
		if(Application.systemLanguage.ToString() == "Spanish"){
			continueLabel.text = "CONTINUA";
		}
		
		backLabel.text = "BACK";
		if(Application.systemLanguage.ToString() == "English"){
			backLabel.text = "BACK";
		}
		if(Application.systemLanguage.ToString() == "Portuguese"){
			backLabel.text = "VOLTAR";
		}
		if(Application.systemLanguage.ToString() == "Spanish"){
			backLabel.text = "VOLVER";
		}
	}
}
