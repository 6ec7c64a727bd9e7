using UnityEngine;

/// <summary>
/// The reward window: its step goes back to 0 each time it opens, and on a frame at step 0 it pays
/// the prize into "bank" once and clears the flag r&lt;slot&gt; of the slot stored in "lastReward".
/// </summary>
public class reward : MonoBehaviour {

	public static int estado;
	public int premio;

	void OnEnable () {
		estado = 0;
	}

	void Update () {
		if (estado == 0) {
			P31Prefs.setInt("bank", P31Prefs.getInt("bank") + premio);
			P31Prefs.setInt("r" + P31Prefs.getInt("lastReward"), 0);
			estado = 1;
		}
	}
}
