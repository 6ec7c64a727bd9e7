/*
 * Builds the endless track from 30-unit pieces along z and raises difficulty as the run timer
 * advances. Awake lays four starting pieces at z 0 to 90. Each frame, Update picks the current
 * piece set and writes speed, weight and timing values into static fields of other classes.
 * GeraLevel, called from levelDestroyer's trigger, places the next piece 30 units further on from
 * that set and may add one special item above it. The static tutorial flag chooses between the
 * tutorial sets and the timed tiers.
 */
using UnityEngine;

public class levelGenerator : MonoBehaviour {

/// <summary>
/// Indexes 0, 1 and 2 are the three special pickups GeraLevel may place.
/// </summary>
public GameObject[] specialItems = new GameObject[3];

public GameObject[] tutorial1 = new GameObject[2];
public GameObject[] tutorial2 = new GameObject[2];
public GameObject[] tutorial3 = new GameObject[2];
public GameObject[] level01 = new GameObject[11];
public GameObject[] level02 = new GameObject[11];
public GameObject[] level03 = new GameObject[11];
public GameObject[] level04 = new GameObject[11];
public GameObject[] level05 = new GameObject[11];
public GameObject[] level06 = new GameObject[11];
/// <summary>
/// The piece set GeraLevel draws from; only Update assigns it, so Update must run before the first
/// GeraLevel call.
/// </summary>
private GameObject[] levelAtual;
/// <summary>
/// Grows by 30 per GeraLevel call, so the first generated piece sits at z 120, right after the four
/// from Awake.
/// </summary>
private int count = 0;
private int randomSpecial;
private int lifeChance;
/// <summary>
/// These start false, and only the first timed tier sets them true, so no special items spawn
/// during the tutorial.
/// </summary>
private bool special1 = false;
private bool special2 = false;
private bool special3 = false;
private int levelRandom = 1;
/// <summary>
/// One-shot flags, so each tier spawns its level-up marker only once.
/// </summary>
private bool NewLevel1 = true, NewLevel2 = true, NewLevel3 = true, NewLevel4 = true, NewLevel5 = true, NewLevel6 = true;
public static bool tutorial = false;
private float tempoRandom;
public static int tutorialLevel;
public GameObject levelUp;
private int numeroRandom;
private int numeroAtual;


private void Awake()
{

	Instantiate(tutorial1[0], new Vector3(0, 0, 0), Quaternion.identity);
	Instantiate(tutorial1[0], new Vector3(0, 0, 30), Quaternion.identity);
	Instantiate(tutorial1[0], new Vector3(0, 0, 60), Quaternion.identity);

	// A stored tutorial value of 0 starts tutorial mode with a fourth tutorial piece; any other
	// value makes the fourth a random level01 piece.
	if (P31Prefs.getInt("tutorial") == 0)
	{
	tutorial = true; 

	Instantiate(tutorial1[0], new Vector3(0, 0, 90), Quaternion.identity);
			
	}

	else
	{
	tutorial = false;
	Instantiate(level01[Random.Range(0, level01.Length)], new Vector3(0, 0, 90), Quaternion.identity);	
	}
}

private void Update()
{

    if (tutorial)
    {

        // A tutorialLevel of 0 already switches to level01 while tutorial mode stays on; values
        // outside 0 to 3 leave levelAtual unchanged.
        if (tutorialLevel == 1) { levelAtual = tutorial1; }
        if (tutorialLevel == 2) { levelAtual = tutorial2; }
        if (tutorialLevel == 3) { levelAtual = tutorial3; }
        if (tutorialLevel == 0) { levelAtual = level01; }

    }


    if (!tutorial)
    {

        // Tiers are rechecked every frame in this order, so where two conditions overlap, the
        // later block's values win.
        if (timer.minutes == 0 && timer.seconds < 34)
        {
            levelAtual = level01;
            lifeChance = 2;
            special1 = true;
            special2 = true;
            special3 = true;
            PlayerMoves.speed = 11.5f;
            playerController.changeSpeed = 1.0f;
        }

        // && binds tighter than ||, so this reads (minute 0 past 34) or (minute 1 before 34). At
        // 1:25, the next block also matches and its level03 values replace these.
        if (timer.minutes == 0 && timer.seconds > 34 || timer.minutes == 1 && timer.seconds < 34)
        {
			levelAtual = level02;
			Energy.tempo = 0.04f;
            PlayerMoves.speed = 13f;
			playerController.changeSpeed = 0.9f;
            if (NewLevel1)
            {
                // z 90 + count is the position of the most recently generated piece.
                Instantiate(levelUp, new Vector3(0, 0, 90 + count), Quaternion.identity);
                NewLevel1 = false;
            }
        }

        // Minute 1 past second 20; its values stay until a later tier sets its own.
        if (timer.minutes == 1 && timer.seconds > 20)
        {
            levelAtual = level03;
            lifeChance = 1;
			Energy.tempo = 0.047f;
			PlayerMoves.speed = 14.5f;
			PlayerMoves.peso = 25;
			playerController.changeSpeed = 0.8f;
            if (NewLevel2)
            {
                Instantiate(levelUp, new Vector3(0, 0, 90 + count), Quaternion.identity);
                NewLevel2 = false;
            }
        }

        if (timer.minutes == 2 && timer.seconds > 20)
        {
            levelAtual = level04;
			Energy.tempo = 0.049f;
            PlayerMoves.speed = 16.5f;
			playerController.changeSpeed = 0.7f;
            if (NewLevel3)
            {
                Instantiate(levelUp, new Vector3(0, 0, 90 + count), Quaternion.identity);
                NewLevel3 = false;
            }
        }

        if (timer.minutes == 3 && timer.seconds > 20)
        {
            levelAtual = level05;
            // Once cleared here, specials stay off for the rest of the run, because only the
            // minute 0 tier turns them on.
            special3 = false;
            special2 = false;
            special1 = false;
            PlayerMoves.speed = 18f;
            PlayerMoves.peso = 28;
			Energy.tempo = 0.055f;
			playerController.changeSpeed = 0.6f;

        if (NewLevel4)
        {
        Instantiate(levelUp, new Vector3(0, 0, 90 + count), Quaternion.identity);
        NewLevel4 = false;
        }
        }

        if (timer.minutes == 4 && timer.seconds > 20)
        {
			PlayerMoves.speed = 18.5f;
			PlayerMoves.peso = 31;
			Energy.tempo = 0.055f;
            levelAtual = level06;
			playerController.changeSpeed = 0.55f;
            if (NewLevel5)
            {
                Instantiate(levelUp, new Vector3(0, 0, 90 + count), Quaternion.identity);
                NewLevel5 = false;
            }
        }

        if (timer.minutes >= 5)
        {
            // tempoRandom counts seconds spent past minute 5; each 50-second band sets a higher
            // speed and weight.
            tempoRandom += Time.deltaTime;

            // This 19 is overwritten by any band that matches. Before 50 s, levelRandom still
            // holds its start value of 1, so level01 is used.
            PlayerMoves.speed = 19f;
			if (tempoRandom > 50 && tempoRandom < 100) 
			{
			// Range(1, 7) yields 1 to 6 and is rolled every frame inside a band, so GeraLevel uses
			// the latest roll.
			levelRandom = Random.Range(1, 7);
			PlayerMoves.speed = 22f;
			 PlayerMoves.peso = 35;
			}
            if (tempoRandom > 100 && tempoRandom < 150) 
			{
			levelRandom = Random.Range(1, 7);
            PlayerMoves.speed = 23f;
			 PlayerMoves.peso = 40;
			}
            if (tempoRandom > 150 && tempoRandom < 200) 
			{
			levelRandom = Random.Range(1, 7);
			PlayerMoves.speed = 24f;
			 PlayerMoves.peso = 44;
			}
            if (tempoRandom > 200 && tempoRandom < 250) 
			{
			levelRandom = Random.Range(1, 7);
			PlayerMoves.speed = 25f;
			 PlayerMoves.peso = 48;
			}
            if (tempoRandom > 250 && tempoRandom < 300) 
			{
			levelRandom = Random.Range(1, 7);
			PlayerMoves.speed = 26f;
			 PlayerMoves.peso = 51;
			}
            if (tempoRandom > 300 && tempoRandom < 350) 
			{
			levelRandom = Random.Range(1, 7);
			PlayerMoves.speed = 27f;
			 PlayerMoves.peso = 55;
			}
            if (tempoRandom > 350 && tempoRandom < 400) 
			{
			levelRandom = Random.Range(1, 7);
			PlayerMoves.speed = 28f;
			 PlayerMoves.peso = 58;
			}
            if (tempoRandom > 400) 
			{
			levelRandom = Random.Range(1, 7);
			PlayerMoves.speed = 29f;
			 PlayerMoves.peso = 60;
			}

            if (levelRandom == 1) { levelAtual = level01; }
            if (levelRandom == 2) { levelAtual = level02; }
            if (levelRandom == 3) { levelAtual = level03; }
            if (levelRandom == 4) { levelAtual = level04; }
            if (levelRandom == 5) { levelAtual = level05; }
            if (levelRandom == 6) { levelAtual = level06; }

            if (NewLevel6)
            {
                Instantiate(levelUp, new Vector3(0, 0, 90 + count), Quaternion.identity);
                NewLevel6 = false;
            }
        }

    }
    

}

/// <summary>
/// Places one piece and at most one special, since the three random ranges below never overlap.
/// </summary>
public void GeraLevel()
{
    count = count + 30;



    // Redraws until the index differs from the last one used, so no piece repeats twice in a row.
    // Both values start at 0, so the first call also rejects index 0.
    while (numeroRandom == numeroAtual)
    {
        numeroRandom = Random.Range(0, (levelAtual.Length));
    }

    numeroAtual = numeroRandom;

    Instantiate(levelAtual[numeroRandom], new Vector3(0, 0, 90 + count), Quaternion.identity);

	// Values 0 to 99: 11 to 14 place the first special (4%), 4 to 6 the second (3%), and values
	// below lifeChance the third (2% in the first tier, 1% once level03 sets it).
	randomSpecial = Random.Range (0, 100);

	if (special1 == true && randomSpecial > 10 && randomSpecial < 15) {
		Instantiate (specialItems[0], new Vector3 (0, 3.6f, 90 + count), Quaternion.identity);	
	}

	if (special2 == true && randomSpecial > 3 && randomSpecial < 7) {
		Instantiate (specialItems[1], new Vector3 (0, 3.7f, 90 + count), Quaternion.identity);	
	}

	// The third special also needs the stored life count below 3.
	if (special3 == true && randomSpecial < lifeChance && P31Prefs.getInt("life") < 3) {
	        Instantiate (specialItems[2], new Vector3 (0, 4, 90 + count), Quaternion.identity);	
    }
   }
}
