/*
 * Loading screen that shows a random tip or an ad for three seconds, then switches to the gameplay
 * scene. Start localizes the header, rolls frase, sets the picture sprites and message text, and
 * schedules GameplayScene with Invoke. GameplayScene stops the theme through the audio manager
 * found in Awake and loads the gameplay scene.
 */
using UnityEngine;

public class loading : MonoBehaviour
{
    private int frase;
    public UILabel label1;
    public UILabel label2;
    public UISprite foto;
	/// <summary>
	/// The ad objects are only switched on, in the frase 4 and 5 branch; for tips they keep their
	/// scene state.
	/// </summary>
	public GameObject adsChar;
	public GameObject adsPic;
	public UISprite charFoto;
    public audioManager audioManager;


    private void Awake()
    {
        // Replaces whatever the public field held with the component on the object named
        // AudioManager; GameplayScene depends on it.
        audioManager = GameObject.Find("AudioManager").GetComponent<audioManager>();
    }

    private void Start()
    {
        // Under any other system language, label1 keeps its existing text here and in the ad
        // branch.
        if (Application.systemLanguage.ToString() == "English")
        {
            label1.text = "REMEMBER:";
        }

        if (Application.systemLanguage.ToString() == "Portuguese")
        {
            label1.text = "LEMBRE-SE:";
        }

        if (Application.systemLanguage.ToString() == "Spanish")
        {
            label1.text = "RECUERDA:";
        }


        // Range gives 0 to 5; 0 to 3 show a tip, 4 and 5 the ad.
        frase = Random.Range(0, 6);

        // Each tip branch sets a matching picture and character sprite pair, writes English text
        // first as the fallback for unlisted languages, then replaces it for Portuguese or
        // Spanish.
        if (frase == 0)
        {
            foto.spriteName = "loading01";
			charFoto.spriteName = "loading01_char";
			label2.text = "THE SPECIAL ITEMS LASTS\nLONGER WITH SHARP MIKE";
            if (Application.systemLanguage.ToString() == "English")
            {
                label2.text = "THE SPECIAL ITEMS LASTS\nLONGER WITH SHARP MIKE";
            }

            if (Application.systemLanguage.ToString() == "Portuguese")
            {
                label2.text = "ITENS ESPECIAIS DURAM\nMAIS COM SHARP MIKE";
            }

            if (Application.systemLanguage.ToString() == "Spanish")
            {
                label2.text = "ÍTENS ESPECIALES\nDURAN MAS CON SHARP MIKE";
            }

        }

        if (frase == 1)
        {
            foto.spriteName = "loading02";
			charFoto.spriteName = "loading02_char";
			label2.text = "NINJAS CAN\nFLY KICK OPPONENTS";
            if (Application.systemLanguage.ToString() == "English")
            {
                label2.text = "NINJAS CAN\nFLY KICK OPPONENTS";
            }

            if (Application.systemLanguage.ToString() == "Portuguese")
            {
                label2.text = "NINJAS PODEM\nCHUTAR OS OPONENTES";
            }

            if (Application.systemLanguage.ToString() == "Spanish")
            {
                label2.text = "NINJAS DAN PATADAS\nVOLADORAS EN LOS OPONENTES";
            }

        }

        if (frase == 2)
        {
            foto.spriteName = "loading03";
			charFoto.spriteName = "loading03_char";
			label2.text = "SKELETONS\nHAVE INFINITE ENERGY";
            if (Application.systemLanguage.ToString() == "English")
            {
                label2.text = "SKELETONS\nHAVE INFINITE ENERGY";
            }

            if (Application.systemLanguage.ToString() == "Portuguese")
            {
                label2.text = "CAVEIRAS NÃO\nPRECISAM DE AGUA";
            }

            if (Application.systemLanguage.ToString() == "Spanish")
            {
                label2.text = "CALAVERAS NO\nNECESITAN BEBEN AGUA";
            }

        }

        if (frase == 3)
        {
            foto.spriteName = "loading04";
			charFoto.spriteName = "loading04_char";
			label2.text = "ZOMBIES EAT PEOPLE\nTO REFILL ENERGY";
            if (Application.systemLanguage.ToString() == "English")
            {
                label2.text = "ZOMBIES EAT PEOPLE\nTO REFILL ENERGY";
            }

            if (Application.systemLanguage.ToString() == "Portuguese")
            {
                label2.text = "ZUMBIS DEVORAM PESSOAS\nPARA RECUPERAR ENERGIA";
            }

            if (Application.systemLanguage.ToString() == "Spanish")
            {
                label2.text = "ZUMBIS DEVORAN PERSONAS\nPARA RECUPERAR LA ENERGIA";
            }

        }


        // Frase 4 and 5 reach here; the tip pictures are cleared and the ad objects shown
        // instead.
        if (frase >= 4)
        {
            // Both tip sprite names are cleared before the ad objects are switched on.
            foto.spriteName = null;
			charFoto.spriteName = null;
			adsChar.SetActive(true);
			adsPic.SetActive(true);
            if (Application.systemLanguage.ToString() == "English")
            {
                label1.text = "OUR NEW GAME:";
            }

            if (Application.systemLanguage.ToString() == "Portuguese")
            {
                label1.text = "NOSSO NOVO JOGO:";
            }

            if (Application.systemLanguage.ToString() == "Spanish")
            {
                label1.text = "NUESTRO NUEVO JUEGO:";
            }

			// This shorter English line stays only under unlisted languages; English itself gets
			// the longer line below.
			label2.text = "TINY ACROBATS\nDOWNLOAD NOW!";
            if (Application.systemLanguage.ToString() == "English")
            {
                label2.text = "TINY ACROBATS IS AVAILABLE\nDOWNLOAD NOW!";
            }

            if (Application.systemLanguage.ToString() == "Portuguese")
            {
                label2.text = "TINY ACROBATS ESTÁ DISPONIVEL\nBAIXE AGORA!";
            }

            if (Application.systemLanguage.ToString() == "Spanish")
            {
                label2.text = "TINY ACROBATS ESTÁS DISPONIBLE\nDESCARGA AHORA!";
            }

		}

        // Invoke finds GameplayScene by its string name, so renaming that method without changing
        // this string stops the scene change.
        Invoke("GameplayScene", 3.0f);
    }

    private void GameplayScene()
    {
        audioManager.StopTheme();
        // Loads by scene name, so the scene must be in the build under exactly gameplay.
        Application.LoadLevel("gameplay");
    }
}
