/*
 * Sets up several ad networks and chains them so that when one fails to load or show an ad,
 * another is tried, and grants an in-game reward when a rewarded video completes. Start runs
 * Initialize, and OnEnable subscribes the failure and completion handlers that drive the
 * fallbacks. Interstitials start with Chartboost, then fall to Unity Ads or AdMob, then AdBuddiz.
 * Rewarded videos try Unity Ads first, then Chartboost, then Vungle or AdColony. ShowVideo stores
 * the reward kind in a static field that Reward reads later.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;

public class AdHandler : MonoBehaviour 
{
    private static System.Action<ShowResult> ad;
    /// <summary>
    /// Set by ShowVideo before each video and read by Reward when completion arrives, so a second
    /// ShowVideo call before the first video ends changes what the first one grants.
    /// </summary>
    public static string reward = "money";
	public static string unityAdsID = string.Empty;
	public static string adColonyStore = string.Empty;
	public static string adColonyAppID = string.Empty;
	public static string adColonyZoneID = string.Empty;

    void Start()
    {
        Initialize();
    }

    void OnEnable()
    {
        Chartboost.didFailToCacheInterstitialEvent += didFailToCacheChartboost;
        AdMob.interstitialFailedToReceiveAdEvent += interstitialFailedToReceiveAdMob;
        AdBuddizManager.didFailToShowAd += didFailToShowAdBuddiz;
		// Assigned rather than added, so this handler replaces whatever the AdColony delegate
		// held.
		AdColony.OnVideoFinished              = OnVideoFinishedAdColony;
        Chartboost.didCompleteRewardedVideoEvent += didCompleteVideoChartboost;
        Chartboost.didFailToLoadRewardedVideoEvent += didFailVideoChartboost;
        Vungle.onAdEndedEvent += endedVideoVungle;
    }

    /// <summary>
    /// Mirrors OnEnable so a disabled object's handlers stop receiving network events.
    /// </summary>
    void OnDisable()
    {
        Chartboost.didFailToCacheInterstitialEvent -= didFailToCacheChartboost;
        AdMob.interstitialFailedToReceiveAdEvent -= interstitialFailedToReceiveAdMob;
        AdBuddizManager.didFailToShowAd -= didFailToShowAdBuddiz;
		AdColony.OnVideoFinished              -= OnVideoFinishedAdColony;
        Chartboost.didCompleteRewardedVideoEvent -= didCompleteVideoChartboost;
        Chartboost.didFailToLoadRewardedVideoEvent -= didFailVideoChartboost;
        Vungle.onAdEndedEvent -= endedVideoVungle;
    }

    /// <summary>
    /// Chartboost interstitial failure goes to Unity Ads if it is ready, otherwise to the AdMob
    /// interstitial requested by Cache.
    /// </summary>
    private void didFailToCacheChartboost(string error)
    {
        Debug.Log("Chartboost falhou: " + error);
        if (UnityEngine.Advertisements.Advertisement.isReady())
        {
            UnityEngine.Advertisements.Advertisement.Show("pictureZone");
        }
        else
        {
            AdMob.displayInterstital();
        }
    }

    /// <summary>
    /// AdMob failure falls to AdBuddiz, whose own failure goes to Unity Ads in
    /// didFailToShowAdBuddiz.
    /// </summary>
    private void interstitialFailedToReceiveAdMob(string error)
    {
        AdBuddizBinding.ShowAd();
    }

    private void didFailToShowAdBuddiz(string location)
    {
        Debug.Log("AdBuddiz falhou: " + location);
        UnityEngine.Advertisements.Advertisement.Show("pictureZone");
    }

    /// <summary>
    /// Chartboost rewarded video failed, so Vungle is tried, and AdColony only if Vungle has
    /// nothing loaded.
    /// </summary>
    private void didFailVideoChartboost(string error)
    {
        if (Vungle.isAdvertAvailable())
            Vungle.displayAdvert(true);
        else
            AdColony.ShowVideoAd("YOUR_ADCOLONY_FALLBACK_ZONE_ID");
    }

    private void didCompleteVideoChartboost(int reward)
    {
        Reward();
    }

    private void endedVideoVungle()
    {
        Reward();
    }

    private void OnVideoFinishedAdColony(bool ad_shown)
    {
        // A false flag grants nothing.
        if (ad_shown)
        {
            Reward();
        }
    }

    /// <summary>
    /// A reward of "money" adds 50 to the saved bank, for example 120 becoming 170; any other value
    /// adds one saved life and also raises Game.lifeCount so the running game matches the prefs.
    /// </summary>
    public static void Reward()
    {
        print("Recompensa!");

        if (reward == "money")
        {
            P31Prefs.setInt("bank", P31Prefs.getInt("bank") + 50);
        }
        else
        {
            int life = P31Prefs.getInt("life");
            P31Prefs.setInt("life", life + 1);
            Game.lifeCount += 1;
        }
    }

	public static void ShowInterstitial(string location)
	{
		Chartboost.showInterstitial(location);
	}

    public static void ShowVideo(string location, string videoReward)
    {
        reward = videoReward;
        if (UnityEngine.Advertisements.Advertisement.isReady())
        {
            UnityEngine.Advertisements.ShowOptions opt = new UnityEngine.Advertisements.ShowOptions();
            opt.pause = true;
            // Only a Finished result rewards; skipped or failed playback grants nothing.
            opt.resultCallback = delegate(ShowResult result)
            {
                if (result == ShowResult.Finished)
                {
                    Reward();
                }
            };
            UnityEngine.Advertisements.Advertisement.Show(null, opt);
        }
        else
        {
            // Unity Ads not ready, so Chartboost is asked; its completion or failure arrives
            // through the handlers subscribed in OnEnable.
            Chartboost.showRewardedVideo(location);
        }
    }

   public static bool isVideoAvailable()
   {
       // True when Unity Ads is ready, otherwise Vungle's availability decides; Chartboost is not
       // consulted.
       if (UnityEngine.Advertisements.Advertisement.isReady())
        {
            return UnityEngine.Advertisements.Advertisement.isReady();
        }
        return Vungle.isAdvertAvailable();
   }

    public static void Cache()
    {
        AdMob.requestInterstital("YOUR_ADMOB_INTERSTITIAL_UNIT_ID_ANDROID", "YOUR_ADMOB_INTERSTITIAL_UNIT_ID_IOS");
    }

	/// <summary>
	/// Chartboost, AdBuddiz and Vungle are set up on every call, while Unity Ads and AdColony are
	/// configured only when Advertisement.isSupported is true.
	/// </summary>
	public static void Initialize()
    {
        adColonyStore = "version:1.0,store:google";
		adColonyAppID = "YOUR_ADCOLONY_APP_ID";
		adColonyZoneID = "YOUR_ADCOLONY_ZONE_ID";
		unityAdsID = "YOUR_UNITY_ADS_GAME_ID";

        Chartboost.init("YOUR_CHARTBOOST_APP_ID_1", "YOUR_CHARTBOOST_APP_SIGNATURE_1", "YOUR_CHARTBOOST_APP_ID_2", "YOUR_CHARTBOOST_APP_SIGNATURE_2", true);
		AdBuddizBinding.SetAndroidPublisherKey("YOUR_ADBUDDIZ_ANDROID_PUBLISHER_KEY");
		AdBuddizBinding.SetIOSPublisherKey("YOUR_ADBUDDIZ_IOS_PUBLISHER_KEY");
		AdBuddizBinding.CacheAds();
        
        Vungle.init("YOUR_VUNGLE_ANDROID_APP_ID", "YOUR_VUNGLE_IOS_APP_ID");
		if(Advertisement.isSupported)
        {
			Advertisement.allowPrecache = true;
			Advertisement.Initialize(unityAdsID, false);
            AdColony.Configure(adColonyStore, adColonyAppID, new string[] { adColonyZoneID });
        }
    }

    void log(string log)
    {
        Debug.Log(log);
    }
}
