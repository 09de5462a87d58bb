// Stand-in for the engine namespaces that the scripts name only in using lines.
namespace UnityEngine.UI { }
namespace UnityEngine.SceneManagement { }
namespace UnityEngine.iOS { }
namespace UnityEngine.SocialPlatforms { }
namespace UnityEngine.Networking { }
namespace UnityEngine.Events { }
namespace UnityEngine.EventSystems { }
namespace AOT { }
