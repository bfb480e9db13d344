// A stand-in for the Unity engine, written from this game's calls; Unity can't run here.
using System.Collections.Generic;

namespace UnityEngine {

	/// <summary>
	/// The base of every engine object; scripts call Destroy and DontDestroyOnLoad as inherited members.
	/// </summary>
	public class Object {

		// From this time on the object counts as destroyed.
		internal float destroyAt = float.PositiveInfinity;
		// Kept by DontDestroyOnLoad through scene loads.
		internal bool kept;

		internal virtual bool alive { get { return Application.time < destroyAt; } }

		public static void Destroy (Object obj, float t = 0f) {
			obj.destroyAt = System.Math.Min (obj.destroyAt, Application.time + t);
		}

		public static void DontDestroyOnLoad (Object target) {
			target.kept = true;
		}

		/// <summary>
		/// The live objects of type T on active GameObjects, in the order they were made.
		/// </summary>
		public static T[] FindObjectsOfType<T> () where T : Object {
			List<T> found = new List<T> ();
			foreach (GameObject go in GameObject.all) {
				if (!go.alive || !go.activeSelf)
					continue;
				if (go is T)
					found.Add (go as T);
				foreach (Component c in go.components)
					if (c is T && c.alive)
						found.Add (c as T);
			}
			return found.ToArray ();
		}
	}
}
