// Stand-in for Unity's Time, Random, Debug, Application, Screen and Input: the clock, dice, log and
// the host's screen and pointer. A screenshot is a blank PNG image, as the renderer is not rebuilt.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }

		public static float time { get { return (float)Engine.time; } }
	}

	public static class Random
	{
		internal static System.Random dice = new System.Random();

		/// <summary>The upper bound is excluded, as in Unity.</summary>
		public static int Range(int min, int max)
		{
			return max <= min ? min : dice.Next(min, max);
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }

		public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }

		public static void LogError(object message) { Console.WriteLine("Error: " + message); }

		public static void LogException(Exception exception) { Console.WriteLine("Exception: " + exception.GetType().Name + ": " + exception.Message); }
	}

	public static class Application
	{
		public static void OpenURL(string url) { Console.WriteLine("[open] " + url); }

		/// <summary>The working folder, where PlayerPrefs.json is kept.</summary>
		public static string persistentDataPath { get { return Directory.GetCurrentDirectory(); } }

		public static void CaptureScreenshot(string filename)
		{
			File.WriteAllBytes(Path.Combine(persistentDataPath, filename), Convert.FromBase64String(
				"iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR4nGNgAAIAAAUAAXpeqz8AAAAASUVORK5CYII="));
		}

		/// <summary>Ends the run: the host stops its frames and the prefs are written.</summary>
		public static void Quit()
		{
			Engine.quitRequested = true;
			PlayerPrefs.Save();
		}
	}

	public static class Screen
	{
		public static int width { get; internal set; } = 720;

		public static int height { get; internal set; } = 1280;
	}

	public enum KeyCode
	{
		None = 0,
		Escape = 27,
	}

	/// <summary>Fed by the host; a press or release counts for one frame.</summary>
	public static class Input
	{
		internal static bool down, up;
		internal static KeyCode key;

		public static Vector3 mousePosition { get; internal set; }

		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }

		public static bool GetMouseButtonUp(int button) { return button == 0 && up; }

		public static bool GetKeyDown(KeyCode code) { return code == key; }

		internal static void Clear()
		{
			down = up = false;
			key = KeyCode.None;
		}
	}
}
