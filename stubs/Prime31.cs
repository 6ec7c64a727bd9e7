// Stand-in for Prime31's plug-ins: P31Prefs over PlayerPrefs, Play Game Services (sign-in and
// achievements, plain: prints what it is asked) and Google billing (plain: no purchase ever
// succeeds unless a test's own call raises the event).
using System;
using UnityEngine;

namespace Prime31
{
	public class MonoBehaviourGUI : MonoBehaviour { }
}

public static class P31Prefs
{
	public static int getInt(string key) { return PlayerPrefs.GetInt(key); }
	public static void setInt(string key, int value) { PlayerPrefs.SetInt(key, value); }
	public static float getFloat(string key) { return PlayerPrefs.GetFloat(key); }
	public static void setFloat(string key, float value) { PlayerPrefs.SetFloat(key, value); }
}

public static class PlayGameServices
{
	public static void authenticate() { Engine.Log("Play Games: sign-in asked"); }
	public static void showAchievements() { Engine.Log("Play Games: achievements shown"); }
	public static void incrementAchievement(string achievementId, int numSteps) { Engine.Log("Play Games: achievement " + achievementId + " +" + numSteps); }
}

public class GooglePurchase
{
	public string productId;
}

public static class GoogleIABManager
{
	public static event Action<GooglePurchase> purchaseSucceededEvent;

	/// <summary>Raised by a test alone: billing here never completes a purchase by itself.</summary>
	public static void purchaseSucceeded(GooglePurchase purchase)
	{
		if (purchaseSucceededEvent != null) purchaseSucceededEvent(purchase);
	}
}
