// Stand-in for Unity's PlayerPrefs: kept in a file in the working folder, read at first use and
// written when the application pauses or quits.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		internal static string path = "PlayerPrefs.json";
		static Dictionary<string, int> ints;
		static Dictionary<string, string> strings;

		class Store
		{
			public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
			public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
		}

		static void Load()
		{
			if (ints != null) return;
			var store = File.Exists(path) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(path)) : new Store();
			ints = store.ints;
			strings = store.strings;
		}

		public static int GetInt(string key)
		{
			Load();
			return ints.TryGetValue(key, out var value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Load();
			strings.Remove(key);
			ints[key] = value;
		}

		public static string GetString(string key)
		{
			Load();
			return strings.TryGetValue(key, out var value) ? value : "";
		}

		public static void SetString(string key, string value)
		{
			Load();
			ints.Remove(key);
			strings[key] = value;
		}

		public static void DeleteAll()
		{
			Load();
			ints.Clear();
			strings.Clear();
		}

		public static void Save()
		{
			Load();
			File.WriteAllText(path, JsonSerializer.Serialize(new Store { ints = ints, strings = strings }));
		}

		/// <summary>Forgets what was read, so the next use reads the file again (a new run).</summary>
		internal static void Forget()
		{
			ints = null;
			strings = null;
		}
	}
}
