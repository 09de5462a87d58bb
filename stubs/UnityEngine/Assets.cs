// Stand-in for Unity's Resources, Sprite, AudioClip and AudioSource (no sound device: a clip
// played is only recorded).
using System;
using System.IO;

namespace UnityEngine
{
	public class Sprite : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		internal AudioClip lastPlayed;

		public void PlayOneShot(AudioClip clip)
		{
			lastPlayed = clip;
		}
	}

	public static class Resources
	{
		/// <summary>A PNG under Resources/ beside the program loads as a Sprite; a missing file gives null.</summary>
		public static Object Load(string path)
		{
			var file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
			return File.Exists(file) ? new Sprite { name = Path.GetFileNameWithoutExtension(file) } : null;
		}

		public static T Load<T>(string path) where T : Object
		{
			return Load(path) as T;
		}
	}
}
