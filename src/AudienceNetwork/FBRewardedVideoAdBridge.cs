/*
 * Declares rewarded video ad callback delegates: public ones take no arguments or an error string,
 * internal ones add an integer id.
 */
using AOT;
using UnityEngine;

namespace AudienceNetwork {
  public delegate void FBRewardedVideoAdBridgeCallback ();

  public delegate void FBRewardedVideoAdBridgeErrorCallback (string error);

  internal delegate void FBRewardedVideoAdBridgeExternalCallback (int uniqueId);

  internal delegate void FBRewardedVideoAdBridgeErrorExternalCallback (int uniqueId, string error);

}
