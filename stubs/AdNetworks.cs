// Stand-ins for the ad networks Chartboost, AdMob, AdBuddiz, Vungle and AdColony: plain, each
// prints what it is asked to show; none has a video of its own to offer.
using System;
using UnityEngine;

public static class Chartboost
{
	public static event Action<string> didFailToCacheInterstitialEvent;
	public static event Action<int> didCompleteRewardedVideoEvent;
	public static event Action<string> didFailToLoadRewardedVideoEvent;

	public static void init(string appId, string appSignature, string iosAppId, string iosAppSignature, bool shouldRequestInterstitialsInFirstSession) { Engine.Log("Chartboost: init"); }
	public static void showInterstitial(string location) { Engine.Log("Chartboost: interstitial " + location); }

	public static void showRewardedVideo(string location)
	{
		Engine.Log("Chartboost: no rewarded video for " + location);
		if (didFailToLoadRewardedVideoEvent != null) didFailToLoadRewardedVideoEvent("no video");
	}
}

public static class AdMob
{
	public static event Action<string> interstitialFailedToReceiveAdEvent;
	public static void requestInterstital(string androidUnitId, string iosUnitId) { Engine.Log("AdMob: interstitial requested"); }
	public static void displayInterstital() { Engine.Log("AdMob: interstitial"); }
}

public static class AdBuddizManager
{
	public static event Action<string> didFailToShowAd;
}

public static class AdBuddizBinding
{
	/// <summary>
	/// This ignores the key, whereas the real binding registers it with the network.
	/// </summary>
	public static void SetAndroidPublisherKey(string key) { }
	public static void SetIOSPublisherKey(string key) { }
	public static void CacheAds() { Engine.Log("AdBuddiz: caching"); }
	public static void ShowAd() { Engine.Log("AdBuddiz: ad"); }
}

public static class Vungle
{
	public static event Action onAdEndedEvent;
	public static void init(string androidAppId, string iosAppId) { Engine.Log("Vungle: init"); }
	/// <summary>
	/// This is always false, whereas the real plugin reports whether an ad is cached and ready to
	/// play.
	/// </summary>
	public static bool isAdvertAvailable() { return false; }
	public static void displayAdvert(bool incentivized) { Engine.Log("Vungle: advert"); }
}

public static class AdColony
{
	public static Action<bool> OnVideoFinished;

	public static void Configure(string appVersion, string appId, string[] zoneIds) { Engine.Log("AdColony: configured"); }

	public static void ShowVideoAd(string zoneId)
	{
		Engine.Log("AdColony: no video for " + zoneId);
		if (OnVideoFinished != null) OnVideoFinished(false);
	}
}
