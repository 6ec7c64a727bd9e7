// Stand-in for Unity Ads (UnityEngine.Advertisements): an ad service, plain. Ready once
// Initialize was called; Show prints what it shows and, for a video, calls back Finished.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public bool pause;
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		static bool initialized;

		public static bool isSupported { get { return true; } }
		public static bool allowPrecache { get; set; }

		public static void Initialize(string appId, bool testMode)
		{
			initialized = true;
			Engine.Log("Unity Ads: initialized");
		}

		public static bool isReady() { return initialized; }

		public static void Show(string zoneId) { Engine.Log("Unity Ads: shows " + zoneId); }

		public static void Show(string zoneId, ShowOptions options)
		{
			Engine.Log("Unity Ads: shows a video");
			if (options.resultCallback != null) options.resultCallback(ShowResult.Finished);
		}
	}
}
