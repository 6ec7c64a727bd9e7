/*
 * Shows three missions for the stored player tier on three labels and records in P31Prefs which of
 * them are met. The missions are a run-time goal, a coin goal and a bottle goal. Start reads the
 * level once and picks the label wording from the system language. Update does nothing until the
 * static checkMissions flag is set. It then makes one pass: it compares values stored in prefs
 * (lastSeconds, lastMinutes, bestMinutes, lastScore, lastWater) against the tier's goals, writes
 * the mission keys m1 to m30 and the reward keys r1 to r3, colors met missions green, stores the
 * next level once all three are met, and clears the flag.
 */
using UnityEngine;
using System.Security.Cryptography;

public class missionManager : MonoBehaviour
{
	
	/// <summary>
	/// Read only in Start and never assigned in Update, so a level written at the end of a tier
	/// selects a new branch only after Start runs again; it also means at most one tier branch
	/// below matches on any pass.
	/// </summary>
	private int playerLevel;
	/// <summary>
	/// Static, so another script can ask for a pass without a reference to this component; Update
	/// clears it after one pass, so each request evaluates the missions once.
	/// </summary>
	public static bool checkMissions;
	
	/// <summary>
	/// One label per mission slot, reused by every tier: slot 1 always holds the time goal, slot 2
	/// coins and slot 3 bottles.
	/// </summary>
	public UILabel mission1;
	public UILabel mission2;
	public UILabel mission3;
	

	/// <summary>
	/// Prefix pieces; Update puts the tier's number between a prefix and a suffix, e.g. "-GET " +
	/// "50" + " COINS".
	/// </summary>
	private string m1first;
	private string m2first;
	private string m3first;
	
	/// <summary>
	/// m1last0 follows a single minute, m1last1 several minutes or an m:30 value, m1last2 a count
	/// of seconds.
	/// </summary>
	private string m1last0;
	private string m1last1;
	private string m1last2;
	private string m2last;
	private string m3last;
	
	// Use this for initialization
	void Start ()
	{
		
		playerLevel = P31Prefs.getInt("playerLevel");
		
		// Assigned before any language test, so a system language other than Portuguese or Spanish
		// keeps these English strings; the English branch assigns the same values again.
		m1first = "-RUN ";
		m2first = "-GET ";
		m3first = "-DRINK ";
		
		m1last0 = " MINUTE";
		m1last1 = " MINUTES";
		m1last2 = " SECONDS";
		m2last = " COINS";
		m3last = " BOTTLES";
		
		// Application.systemLanguage is a SystemLanguage enum, and ToString yields the member
		// name, so the test compares against names such as English.
		if (Application.systemLanguage.ToString() == "English"){
			m1first = "-RUN ";
			m2first = "-GET ";
			m3first = "-DRINK ";
			
			m1last0 = " MINUTE";
			m1last1 = " MINUTES";
			m1last2 = " SECONDS";
			m2last = " COINS";
			m3last = " BOTTLES";
		}
		
		if (Application.systemLanguage.ToString() == "Portuguese"){
			m1first = "-CORRA ";
			m2first = "-PEGUE ";
			m3first = "-BEBA ";
			
			m1last0 = " MINUTO";
			m1last1 = " MINUTOS";
			m1last2 = " SEGUNDOS";
			m2last = " MOEDAS";
			m3last = " GARRAFAS";
		}
		if (Application.systemLanguage.ToString() == "Spanish"){
			m1first = "-CORRER ";
			m2first = "-CONSEGUIR ";
			m3first = "-BEBER ";
			
			m1last0 = " MINUTO";
			m1last1 = " MINUTOS";
			m1last2 = " SEGUNDOS";
			m2last = " MONEDAS";
			m3last = " BOTELLA";
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		// The whole body, including every read and write of prefs, runs only on a pass that
		// checkMissions has requested.
		if(checkMissions == true){
		
		// Starting tier, matched by a stored level below 1 such as 0. Finishing it writes 2, the
		// value the next branch tests.
		if(playerLevel < 1){
			
			// With the English strings this gives "-RUN 30 SECONDS", "-GET 50 COINS" and "-DRINK 3
			// BOTTLES".
			mission1.text = m1first+"30"+m1last2;
			mission2.text = m2first+"50"+m2last;
			mission3.text = m3first+"3"+m3last;
			
			// A value of 0 or 1 means the mission is not yet claimed; missionStatus writes 2 on
			// claim, so a claimed mission is never reset to 1 or flagged for reward again. The
			// goal is met by 30 or more seconds or at least 1 minute, e.g. 0 min 42 s passes.
			if(P31Prefs.getInt("m1") <= 1){
			if(P31Prefs.getFloat("lastSeconds") >= 30 || P31Prefs.getInt("lastMinutes") >= 1){
					P31Prefs.setInt("m1",1);
					// r1 to r3 are per-slot reward flags shared by all tiers; missionReward reads
					// them as "r"+number.
					P31Prefs.setInt("r1",1);
					mission1.color = Color.green;
					
				}
			}
			
			// Coin goal: lastScore of 50 or more, e.g. 63 passes and 49 fails.
			if(P31Prefs.getInt("m2") <= 1 && P31Prefs.getInt("lastScore") >= 50){
					P31Prefs.setInt("m2",1);
					P31Prefs.setInt("r2",1);
					mission2.color = Color.green;
				}
				
			if(P31Prefs.getInt("m3") <= 1 && P31Prefs.getInt("lastWater") >= 3){
					P31Prefs.setInt("m3",1);
					P31Prefs.setInt("r3",1);
					mission3.color = Color.green;
				}
			
			
			// Runs after the award checks, so missions met on this pass and those met earlier
			// (value 1 or 2) both show green.
			if(P31Prefs.getInt("m1") != 0){mission1.color = Color.green;}
			if(P31Prefs.getInt("m2") != 0){mission2.color = Color.green;}
			if(P31Prefs.getInt("m3") != 0){mission3.color = Color.green;}
			// Reads the values just written above, so the pass that meets the last of the three
			// missions also stores the next level.
			if(P31Prefs.getInt("m1") != 0 && P31Prefs.getInt("m2") != 0 && P31Prefs.getInt("m3") != 0){
				P31Prefs.setInt("playerLevel",2);
				
			}
		}
		
		//----------LEVEL
		if(playerLevel == 2){
			// Level L uses keys m(3L-2) to m(3L): level 2 uses m4 to m6, and level 10 uses m28 to
			// m30.
			mission1.text = m1first+"1"+m1last0;
			mission2.text = m2first+"100"+m2last;
			mission3.text = m3first+"6"+m3last;
			if(P31Prefs.getInt("m4") <= 1){
			// Whole-minute goal, met when either lastMinutes or bestMinutes reaches 1; lastMinutes
			// 0 with bestMinutes 1 still passes.
			if(P31Prefs.getInt("lastMinutes") >= 1 || P31Prefs.getInt("bestMinutes") >= 1){
					P31Prefs.setInt("m4",1);
					P31Prefs.setInt("r1",1);
					mission1.color = Color.green;
				}
			}
			
			if(P31Prefs.getInt("m5") <= 1 && P31Prefs.getInt("lastScore") >= 100){
					P31Prefs.setInt("m5",1);
					P31Prefs.setInt("r2",1);
					mission2.color = Color.green;
				}
				
				if(P31Prefs.getInt("m6") <= 1 && P31Prefs.getInt("lastWater") >= 6){
					P31Prefs.setInt("m6",1);
					P31Prefs.setInt("r3",1);
					mission3.color = Color.green;
					}
			
			
			
			// Same order as the first tier: the colors follow the award checks, and promotion
			// tests all three keys.
			if(P31Prefs.getInt("m4") != 0){mission1.color = Color.green;}
			if(P31Prefs.getInt("m5") != 0){mission2.color = Color.green;}
			if(P31Prefs.getInt("m6") != 0){mission3.color = Color.green;}
			if(P31Prefs.getInt("m4") != 0 && P31Prefs.getInt("m5") != 0 && P31Prefs.getInt("m6") != 0){
				P31Prefs.setInt("playerLevel",3);
			}
		}
		
		if(playerLevel == 3){
			// Half-minute goal, shown as "1:30" with the plural suffix.
			mission1.text = m1first+"1:30"+m1last1;
			mission2.text = m2first+"150"+m2last;
			mission3.text = m3first+"9"+m3last;
			
			if(P31Prefs.getInt("m7") <= 1){
			// Goal of 1:30: exactly 1 minute with at least 30 seconds, or more than 1 minute. For
			// example, 1 min 29 s fails, while 1 min 30 s and 2 min 5 s pass; bestMinutes is not
			// consulted for this form.
			if((P31Prefs.getInt("lastMinutes") == 1 && P31Prefs.getFloat("lastSeconds") >= 30) || (P31Prefs.getInt("lastMinutes") > 1) ){
					P31Prefs.setInt("m7",1);
					P31Prefs.setInt("r1",1);
					mission1.color = Color.green;
				}
			}
			
			if(P31Prefs.getInt("m8") <= 1 && P31Prefs.getInt("lastScore") >= 150){
					P31Prefs.setInt("m8",1);
					P31Prefs.setInt("r2",1);
					mission2.color = Color.green;
				}
				
				if(P31Prefs.getInt("m9") <= 1 && P31Prefs.getInt("lastWater") >= 9){
					P31Prefs.setInt("m9",1);
					P31Prefs.setInt("r3",1);
					mission3.color = Color.green;
				}
			
			
			if(P31Prefs.getInt("m7") != 0){mission1.color = Color.green;}
			if(P31Prefs.getInt("m8") != 0){mission2.color = Color.green;}
			if(P31Prefs.getInt("m9") != 0){mission3.color = Color.green;}
			if(P31Prefs.getInt("m7") != 0 && P31Prefs.getInt("m8") != 0 && P31Prefs.getInt("m9") != 0){
				P31Prefs.setInt("playerLevel",4);
			}
		}
		
		// Levels 2, 4, 6, 8 and 10 use the whole-minute time test; levels 3, 5, 7 and 9 use the
		// m:30 form.
		if(playerLevel == 4){
			mission1.text = m1first+"2"+m1last1;
			mission2.text = m2first+"200"+m2last;
			mission3.text = m3first+"12"+m3last;
			if(P31Prefs.getInt("m10") <= 1){
			if(P31Prefs.getInt("lastMinutes") >= 2 || P31Prefs.getInt("bestMinutes") >= 2){
					P31Prefs.setInt("m10",1);
					P31Prefs.setInt("r1",1);
					mission1.color = Color.green;
				}
			}
			
			if(P31Prefs.getInt("m11") <= 1 && P31Prefs.getInt("lastScore") >= 200){
					P31Prefs.setInt("m11",1);
					P31Prefs.setInt("r2",1);
					mission2.color = Color.green;
				}
				
			if(P31Prefs.getInt("m12") <= 1 && P31Prefs.getInt("lastWater") >= 12){
					P31Prefs.setInt("m12",1);
					P31Prefs.setInt("r3",1);
					mission3.color = Color.green;
				}
			
			
			if(P31Prefs.getInt("m10") != 0){mission1.color = Color.green;}
			if(P31Prefs.getInt("m11") != 0){mission2.color = Color.green;}
			if(P31Prefs.getInt("m12") != 0){mission3.color = Color.green;}
			if(P31Prefs.getInt("m10") != 0 && P31Prefs.getInt("m11") != 0 && P31Prefs.getInt("m12") != 0){
				P31Prefs.setInt("playerLevel",5);
			}
		}
		
		if(playerLevel == 5){
			mission1.text = m1first+"2:30"+m1last1;
			mission2.text = m2first+"250"+m2last;
			mission3.text = m3first+"13"+m3last;
			if(P31Prefs.getInt("m13") <= 1){
			// The m:30 form with 2 as the minute: 2 min 30 s or more passes, and any run of 3 or
			// more minutes passes.
			if((P31Prefs.getInt("lastMinutes") == 2 && P31Prefs.getFloat("lastSeconds") >= 30) || (P31Prefs.getInt("lastMinutes") > 2) ){
					P31Prefs.setInt("m13",1);
					P31Prefs.setInt("r1",1);
					mission1.color = Color.green;
				}
			}
			
			if(P31Prefs.getInt("m14") <= 1 && P31Prefs.getInt("lastScore") >= 250){
					P31Prefs.setInt("m14",1);
					P31Prefs.setInt("r2",1);
					mission2.color = Color.green;
				}
				
				if(P31Prefs.getInt("m15") <= 1 && P31Prefs.getInt("lastWater") >= 13){
					P31Prefs.setInt("m15",1);
					P31Prefs.setInt("r3",1);
					mission3.color = Color.green;
				}
			
			
			if(P31Prefs.getInt("m13") != 0){mission1.color = Color.green;}
			if(P31Prefs.getInt("m14") != 0){mission2.color = Color.green;}
			if(P31Prefs.getInt("m15") != 0){mission3.color = Color.green;}
			if(P31Prefs.getInt("m13") != 0 && P31Prefs.getInt("m14") != 0 && P31Prefs.getInt("m15") != 0){
				P31Prefs.setInt("playerLevel",6);
			}
		}
		
		if(playerLevel == 6){
			mission1.text = m1first+"3"+m1last1;
			mission2.text = m2first+"300"+m2last;
			mission3.text = m3first+"14"+m3last;
			if(P31Prefs.getInt("m16") <= 1){
			// 3 minutes from either the last or the best minute count; 2 min 59 s in both fails.
			if(P31Prefs.getInt("lastMinutes") >= 3 || P31Prefs.getInt("bestMinutes") >= 3){
					P31Prefs.setInt("m16",1);
					P31Prefs.setInt("r1",1);
					mission1.color = Color.green;
				}
			}
			
			if(P31Prefs.getInt("m17") <= 1 && P31Prefs.getInt("lastScore") >= 300){
					P31Prefs.setInt("m17",1);
					P31Prefs.setInt("r2",1);
					mission2.color = Color.green;
				}
				
				if(P31Prefs.getInt("m18") <= 1 && P31Prefs.getInt("lastWater") >= 14){
					P31Prefs.setInt("m18",1);
					P31Prefs.setInt("r3",1);
					mission3.color = Color.green;
				}
			
			
			if(P31Prefs.getInt("m16") != 0){mission1.color = Color.green;}
			if(P31Prefs.getInt("m17") != 0){mission2.color = Color.green;}
			if(P31Prefs.getInt("m18") != 0){mission3.color = Color.green;}
			if(P31Prefs.getInt("m16") != 0 && P31Prefs.getInt("m17") != 0 && P31Prefs.getInt("m18") != 0){
				P31Prefs.setInt("playerLevel",7);
			}
		}
		
		if(playerLevel == 7){
			mission1.text = m1first+"3:30"+m1last1;
			mission2.text = m2first+"350"+m2last;
			mission3.text = m3first+"15"+m3last;
			if(P31Prefs.getInt("m19") <= 1){
			// The m:30 form with 3: a run of 3 min 30 s or more, or of 4 or more minutes, passes.
			if((P31Prefs.getInt("lastMinutes") == 3 && P31Prefs.getFloat("lastSeconds") >= 30) || (P31Prefs.getInt("lastMinutes") > 3) ){
					P31Prefs.setInt("m19",1);
					P31Prefs.setInt("r1",1);
					mission1.color = Color.green;
				}
			}
			
			if(P31Prefs.getInt("m20") <= 1 && P31Prefs.getInt("lastScore") >= 350){
					P31Prefs.setInt("m20",1);
					P31Prefs.setInt("r2",1);
					mission2.color = Color.green;
				}
				
				if(P31Prefs.getInt("m21") <= 1 && P31Prefs.getInt("lastWater") >= 15){
					P31Prefs.setInt("m21",1);
					P31Prefs.setInt("r3",1);
					mission3.color = Color.green;
				}
			
			
			if(P31Prefs.getInt("m19") != 0){mission1.color = Color.green;}
			if(P31Prefs.getInt("m20") != 0){mission2.color = Color.green;}
			if(P31Prefs.getInt("m21") != 0){mission3.color = Color.green;}
			if(P31Prefs.getInt("m19") != 0 && P31Prefs.getInt("m20") != 0 && P31Prefs.getInt("m21") != 0){
				P31Prefs.setInt("playerLevel",8);
			}
		}
		
		
		if(playerLevel == 8){
			mission1.text = m1first+"4"+m1last1;
			mission2.text = m2first+"400"+m2last;
			mission3.text = m3first+"16"+m3last;
			
			if(P31Prefs.getInt("m22") <= 1){
			// 4 whole minutes from lastMinutes or bestMinutes.
			if(P31Prefs.getInt("lastMinutes") >= 4 || P31Prefs.getInt("bestMinutes") >= 4){
					P31Prefs.setInt("m22",1);
					P31Prefs.setInt("r1",1);
					mission1.color = Color.green;
				}
			}
			
			if(P31Prefs.getInt("m23") <= 1 && P31Prefs.getInt("lastScore") >= 400){
					P31Prefs.setInt("m23",1);
					P31Prefs.setInt("r2",1);
					mission2.color = Color.green;
				}
				
				if(P31Prefs.getInt("m24") <= 1 && P31Prefs.getInt("lastWater") >= 16){
					P31Prefs.setInt("m24",1);
					P31Prefs.setInt("r3",1);
					mission3.color = Color.green;
				}
			
			
			if(P31Prefs.getInt("m22") != 0){mission1.color = Color.green;}
			if(P31Prefs.getInt("m23") != 0){mission2.color = Color.green;}
			if(P31Prefs.getInt("m24") != 0){mission3.color = Color.green;}
			if(P31Prefs.getInt("m22") != 0 && P31Prefs.getInt("m23") != 0 && P31Prefs.getInt("m24") != 0){
				P31Prefs.setInt("playerLevel",9);
			}
		}
		
		if(playerLevel == 9){
			mission1.text = m1first+"4:30"+m1last1;
			mission2.text = m2first+"500"+m2last;
			mission3.text = m3first+"17"+m3last;
			if(P31Prefs.getInt("m25") <= 1){
			// The m:30 form with 4: 4 min 30 s or more, or 5 or more minutes.
			if((P31Prefs.getInt("lastMinutes") == 4 && P31Prefs.getFloat("lastSeconds") >= 30) || (P31Prefs.getInt("lastMinutes") > 4) ){
					P31Prefs.setInt("m25",1);
					P31Prefs.setInt("r1",1);
					mission1.color = Color.green;
				}
			}
			
			if(P31Prefs.getInt("m26") <= 1 && P31Prefs.getInt("lastScore") >= 500){
					P31Prefs.setInt("m26",1);
					P31Prefs.setInt("r2",1);
					mission2.color = Color.green;
				}
				
				if(P31Prefs.getInt("m27") <= 1 && P31Prefs.getInt("lastWater") >= 17){
					P31Prefs.setInt("m27",1);
					P31Prefs.setInt("r3",1);
					mission3.color = Color.green;
				}
			
			
			if(P31Prefs.getInt("m25") != 0){mission1.color = Color.green;}
			if(P31Prefs.getInt("m26") != 0){mission2.color = Color.green;}
			if(P31Prefs.getInt("m27") != 0){mission3.color = Color.green;}
			if(P31Prefs.getInt("m25") != 0 && P31Prefs.getInt("m26") != 0 && P31Prefs.getInt("m27") != 0){
				P31Prefs.setInt("playerLevel",10);
			}
		}
		
		
		// Final tier: 10 minutes, 1000 coins and 18 bottles.
		if(playerLevel == 10){
			mission1.text = m1first+"10"+m1last1;
			mission2.text = m2first+"1000"+m2last;
			mission3.text = m3first+"18"+m3last;
			if(P31Prefs.getInt("m28") <= 1){
			if(P31Prefs.getInt("lastMinutes") >= 10 || P31Prefs.getInt("bestMinutes") >= 10){
					P31Prefs.setInt("m28",1);
					P31Prefs.setInt("r1",1);
					mission1.color = Color.green;
				}
			}
			
			if(P31Prefs.getInt("m29") <= 1 && P31Prefs.getInt("lastScore") >= 1000){
					P31Prefs.setInt("m29",1);
					P31Prefs.setInt("r2",1);
					mission2.color = Color.green;
				}
				
				if(P31Prefs.getInt("m30") <= 1 && P31Prefs.getInt("lastWater") >= 18){
					P31Prefs.setInt("m30",1);
					P31Prefs.setInt("r3",1);
					mission3.color = Color.green;
				}
			
			
			if(P31Prefs.getInt("m28") != 0){mission1.color = Color.green;}
			if(P31Prefs.getInt("m29") != 0){mission2.color = Color.green;}
			if(P31Prefs.getInt("m30") != 0){mission3.color = Color.green;}
			// Completing this tier writes 10 again, the same level, so the stored level stays at
			// this tier.
			if(P31Prefs.getInt("m28") != 0 && P31Prefs.getInt("m29") != 0 && P31Prefs.getInt("m30") != 0){
				P31Prefs.setInt("playerLevel",10);
			}
		}
		
		
		// Cleared inside the guarded block at the end of the pass, so another pass needs a new
		// request.
		checkMissions = false;
		
		}
		
	}
}
