// Stand-in for Unity Ads (an ad service, not rebuilt): once initialized every placement is ready;
// a video shown prints and counts as watched to the end, so the result callback gets Finished
// (a test may make the next video skipped or failed).
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished,
	}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback { get; set; }
	}

	public static class Advertisement
	{
		internal static ShowResult result = ShowResult.Finished;

		public static bool isSupported { get { return true; } }

		public static bool isInitialized { get; private set; }

		public static void Initialize(string gameId)
		{
			isInitialized = true;
		}

		public static bool IsReady(string placementId)
		{
			return isInitialized;
		}

		public static void Show(string placementId, ShowOptions showOptions)
		{
			Console.WriteLine("[ad] Unity Ads video shown: " + placementId + " (" + result + ")");
			showOptions?.resultCallback?.Invoke(result);
		}

		internal static void Reset()
		{
			isInitialized = false;
			result = ShowResult.Finished;
		}
	}
}
