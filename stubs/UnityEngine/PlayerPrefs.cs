// A stand-in for the Unity engine, written from this game's calls; Unity can't run here.
using System.Collections.Generic;

namespace UnityEngine {

	/// <summary>
	/// Kept in memory for the run of the program.
	/// </summary>
	public static class PlayerPrefs {

		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static void SetInt (string key, int value) {
			ints [key] = value;
		}

		public static int GetInt (string key) {
			int value;
			ints.TryGetValue (key, out value);
			return value;
		}
	}
}
