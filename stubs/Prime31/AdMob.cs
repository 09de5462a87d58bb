// Stand-in for Prime31's AdMob plug-in (an ad service, not rebuilt): a requested ad is ready at
// once; showing it prints that it showed and uses it up; a rewarded ad shown counts as watched to
// the end and raises the rewarded event.
using System;

namespace Prime31
{
	public static class AdMob
	{
		public static event Action receivedAdEvent;
		public static event Action<string> failedToReceiveAdEvent;
		public static event Action interstitialReceivedAdEvent;
		public static event Action<string> interstitialFailedToReceiveAdEvent;
		public static event Action rewardBasedAdReceivedEvent;
		public static event Action<string> rewardBasedAdFailedEvent;
		public static event Action<string, float> rewardBasedAdRewardedUserEvent;

		static bool interstitialReady, rewardedReady;

		public static void requestInterstitial(string androidAdUnitId, string iosAdUnitId)
		{
			interstitialReady = true;
			interstitialReceivedAdEvent?.Invoke();
		}

		public static bool isInterstitialReady()
		{
			return interstitialReady;
		}

		public static void displayInterstitial()
		{
			if (!interstitialReady) return;
			interstitialReady = false;
			Console.WriteLine("[ad] AdMob interstitial shown");
		}

		public static void requestRewardBasedAd(string androidAdUnitId, string iosAdUnitId)
		{
			rewardedReady = true;
			rewardBasedAdReceivedEvent?.Invoke();
		}

		public static bool isRewardBasedAdReady()
		{
			return rewardedReady;
		}

		public static void showRewardBasedAd()
		{
			if (!rewardedReady) return;
			rewardedReady = false;
			Console.WriteLine("[ad] AdMob rewarded video shown to the end");
			rewardBasedAdRewardedUserEvent?.Invoke("coins", 1f);
		}

		public static void destroyBanner()
		{
			Console.WriteLine("[ad] AdMob banner removed");
		}

		/// <summary>A new run of the player: no ad requested yet.</summary>
		internal static void Reset()
		{
			interstitialReady = rewardedReady = false;
		}
	}
}
