/*
 * Lists what an ad settings bridge must support: test devices, a URL prefix and a child-directed
 * flag.
 */
using UnityEngine;

namespace AudienceNetwork {
  internal interface IAdSettingsBridge {
    void addTestDevice (string deviceID);

    void setUrlPrefix (string urlPrefix);

    void setIsChildDirected (bool childDirected);
  }

}
