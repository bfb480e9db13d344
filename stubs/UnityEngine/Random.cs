// A stand-in for the Unity engine, written from this game's calls; Unity can't run here.
namespace UnityEngine {

	public static class Random {

		static readonly System.Random generator = new System.Random ();

		/// <summary>
		/// A whole number from min up to max, max excluded.
		/// </summary>
		public static int Range (int min, int max) {
			return generator.Next (min, max);
		}
	}
}
