// A small working replacement for the PreviewLabs PlayerPrefs store (not that library): HasKey, GetInt,
// SetInt and Flush only. Values live in a plain file in the working directory, one "key=value" a line;
// Flush writes what was set, and reads take the file as it is now, so deleting it starts afresh.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PreviewLabs
{
	public static class PlayerPrefs
	{
		public const string path = "playerprefs.txt";

		static readonly Dictionary<string, int> unsaved = new Dictionary<string, int>();

		static Dictionary<string, int> Read()
		{
			var values = File.Exists(path)
				? File.ReadLines(path).Select(line => line.Split('=')).ToDictionary(kv => kv[0], kv => int.Parse(kv[1]))
				: new Dictionary<string, int>();
			foreach (var kv in unsaved)
				values[kv.Key] = kv.Value;
			return values;
		}

		public static bool HasKey(string key) => Read().ContainsKey(key);

		public static int GetInt(string key) => Read().TryGetValue(key, out int value) ? value : 0;

		public static void SetInt(string key, int value) => unsaved[key] = value;

		public static void Flush()
		{
			File.WriteAllLines(path, Read().Select(kv => kv.Key + "=" + kv.Value));
			unsaved.Clear();
		}
	}
}
