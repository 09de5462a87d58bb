// Stand-in for Audience Network's InterstitialAd (an ad service, not rebuilt): a loaded ad is
// ready at once, and showing it prints that it showed.
using System;
using UnityEngine;

namespace AudienceNetwork
{
	public class InterstitialAd
	{
		readonly string placementId;
		bool loaded;

		public FBInterstitialAdBridgeCallback InterstitialAdDidLoad { get; set; }
		public FBInterstitialAdBridgeErrorCallback InterstitialAdDidFailWithError { get; set; }
		public FBInterstitialAdBridgeCallback InterstitialAdWillLogImpression { get; set; }
		public FBInterstitialAdBridgeCallback InterstitialAdDidClick { get; set; }

		public InterstitialAd(string placementId)
		{
			this.placementId = placementId;
		}

		public void Register(GameObject gameObject)
		{
		}

		public void LoadAd()
		{
			loaded = true;
			InterstitialAdDidLoad?.Invoke();
		}

		public bool Show()
		{
			if (!loaded) return false;
			loaded = false;
			Console.WriteLine("[ad] Audience Network interstitial shown: " + placementId);
			InterstitialAdWillLogImpression?.Invoke();
			return true;
		}
	}
}
