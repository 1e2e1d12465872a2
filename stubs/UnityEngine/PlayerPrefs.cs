// Stand-in for Unity's engine (UnityEngine.PlayerPrefs): kept in memory for the run.
using System.Collections.Generic;

namespace UnityEngine {
	public static class PlayerPrefs {
		// Every key with its value, for the host to list or clear.
		public static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>();

		public static int GetInt (string key) {
			int value;
			values.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static void Save () {
		}
	}
}
