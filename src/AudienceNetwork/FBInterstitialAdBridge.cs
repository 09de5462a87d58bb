/*
 * Declares interstitial ad callback delegates: public ones take no arguments or an error string,
 * internal ones also carry an integer id.
 */
using AOT;
using UnityEngine;

namespace AudienceNetwork {
  public delegate void FBInterstitialAdBridgeCallback ();

  public delegate void FBInterstitialAdBridgeErrorCallback (string error);

  internal delegate void FBInterstitialAdBridgeExternalCallback (int uniqueId);

  internal delegate void FBInterstitialAdBridgeErrorExternalCallback (int uniqueId, string error);

}
