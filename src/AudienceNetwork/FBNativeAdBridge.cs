/*
 * Tags native versus native banner ads and declares native ad callbacks: public ones plain or with
 * an error string, internal ones also taking an integer id.
 */
using AOT;
using UnityEngine;

namespace AudienceNetwork {
  internal enum NativeAdType {
    NativeAd = 0,
    NativeBannerAd = 1,
  };

  public delegate void FBNativeAdBridgeCallback ();

  public delegate void FBNativeAdBridgeErrorCallback (string error);

  internal delegate void FBNativeAdBridgeExternalCallback (int uniqueId);

  internal delegate void FBNativeAdBridgeErrorExternalCallback (int uniqueId, string error);

}
