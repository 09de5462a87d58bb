/*
 * Declares ad view callback delegates: public ones take nothing or an error string, internal ones
 * also take an integer id.
 */
using AOT;
using UnityEngine;

namespace AudienceNetwork {
  public delegate void FBAdViewBridgeCallback ();

  public delegate void FBAdViewBridgeErrorCallback (string error);

  internal delegate void FBAdViewBridgeExternalCallback (int uniqueId);

  internal delegate void FBAdViewBridgeErrorExternalCallback (int uniqueId, string error);

}
