// Stand-in for Prime31's EtceteraAndroid, FlurryAnalytics and Utils (device services, not
// rebuilt): notifications are kept in a list with an id each and printed when scheduled; the
// review page, web view and share sheet print what they would open; analytics and logging print.
using System;
using System.IO;
using System.Collections.Generic;

namespace Prime31
{
	public class AndroidNotificationConfiguration
	{
		public long secondsFromNow;
		public string title;
		public string subtitle;
		public string tickerText;
		public string extraData;
		public string groupKey;

		public AndroidNotificationConfiguration(long secondsFromNow, string title, string subtitle, string tickerText)
		{
			this.secondsFromNow = secondsFromNow;
			this.title = title;
			this.subtitle = subtitle;
			this.tickerText = tickerText;
		}
	}

	public static class EtceteraAndroid
	{
		internal static readonly List<AndroidNotificationConfiguration> notifications = new List<AndroidNotificationConfiguration>();
		static int lastId;

		public static int scheduleNotification(AndroidNotificationConfiguration config)
		{
			notifications.Add(config);
			Console.WriteLine("[notification] in " + config.secondsFromNow + " s: " + config.title + ": " + config.subtitle);
			return ++lastId;
		}

		public static void cancelAllNotifications()
		{
			notifications.Clear();
		}

		public static void openReviewPageInPlayStore(bool openInMarketApp)
		{
			Console.WriteLine("[open] the store's review page");
		}

		public static void shareImageWithNativeShareIntent(string pathToImage, string chooserText)
		{
			Console.WriteLine(File.Exists(pathToImage) ? "[share] " + pathToImage : "[share] no such file: " + pathToImage);
		}

		public static void inlineWebViewClose()
		{
			Console.WriteLine("[web view] closed");
		}
	}

	public static class FlurryAnalytics
	{
		public static void startSession(string apiKey, bool enableCrashReporting)
		{
			Console.WriteLine("[analytics] session started");
		}
	}

	public static class Utils
	{
		public static void logObject(object obj)
		{
			Console.WriteLine("[log] " + (obj is System.Collections.ICollection c ? c.Count + " items" : obj));
		}
	}
}
