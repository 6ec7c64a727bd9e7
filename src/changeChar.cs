/*
 * Character picker that steps the shown character and its cadeado object left or right with
 * wraparound, storing the index under choosenChar. Each instance moves one way only, chosen by its
 * direita or esquerda flag.
 */
using UnityEngine;

public class changeChar : MonoBehaviour {
	public GameObject[] personagem = new GameObject[10];
	public static int personagemAtivo = 0;
	public GameObject[] cadeado = new GameObject[10];
	public bool direita;
	public bool esquerda;
	
	bool keys = true;
	
	void Start () {
		personagemAtivo = P31Prefs.getInt("choosenChar");
		personagem [personagemAtivo].SetActive(true);
		cadeado [personagemAtivo].SetActive (true);
	}
	
	void Update () {
		if (keys) {
			if (Input.GetAxisRaw("Horizontal") < 0 || Input.GetKeyUp (KeyCode.A)) {
				if (esquerda) 
					ChangeChar ();
			}
			if (Input.GetAxisRaw("Horizontal") > 0 || Input.GetKeyUp (KeyCode.S)) {
				if (direita) 
					ChangeChar ();
			}
		}
	}
	
	void EnableKeys(){
		keys = true;
	}
	
	void OnClick(){
		ChangeChar();
	}
	
	void ChangeChar(){
		// Input is locked for 0.3 seconds because GetAxisRaw reads a held stick every frame, which
		// would otherwise skip several characters.
		keys = false;
		Invoke ("EnableKeys", 0.3F);
		int numeroTotal = personagem.Length;
			
		personagem[personagemAtivo].SetActive(false);
		cadeado[personagemAtivo].SetActive(false);
		if (direita) {
			// With 10 entries, moving right from 9 wraps to 0, and moving left from 0 wraps to 9.
			if (personagemAtivo >= numeroTotal - 1) {
				personagemAtivo = 0;	
			} else {
				personagemAtivo += 1;
			}
		}
		if (esquerda) {
			if (personagemAtivo == 0) {
				personagemAtivo = numeroTotal - 1;
				} else {
					personagemAtivo -=1;
				}
			}
		personagem[personagemAtivo].SetActive(true);
		cadeado[personagemAtivo].SetActive(true);
		P31Prefs.setInt("choosenChar", personagemAtivo);
	}
}
