// A stand-in for the Unity engine, written from this game's calls; Unity can't run here.
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine {

	public static class Application {

		// Seconds of the frames run so far.
		internal static float time;
		static readonly List<Routine> routines = new List<Routine> ();

		class Routine {
			internal MonoBehaviour owner;
			internal IEnumerator steps;
			internal float due;
		}

		public static string loadedLevelName { get; internal set; }

		// Raised by Quit; the host ends on it.
		public static event System.Action quitting;

		/// <summary>
		/// Loads at the start of the next frame, as Unity loads at the end of this one.
		/// </summary>
		public static void LoadLevel (string name) {
			SceneManager.LoadScene (name);
		}

		public static void Quit () {
			if (quitting != null)
				quitting ();
		}

		/// <summary>
		/// The stand-in's own call, in place of Unity's player loop: runs one frame of the given length.
		/// A pending scene load comes first, then Awake and Start for new scripts, Update on the live
		/// and active ones, and last the coroutines that are due.
		/// </summary>
		public static void RunFrame (float seconds) {
			time += seconds;
			SceneManager.LoadPending ();
			GameObject.all.RemoveAll (go => !go.alive);
			MonoBehaviour[] scripts = Object.FindObjectsOfType<MonoBehaviour> ();
			foreach (MonoBehaviour b in scripts)
				if (!b.awoken && Live (b)) {
					b.awoken = true;
					b.Call ("Awake");
				}
			foreach (MonoBehaviour b in scripts)
				if (!b.started && Live (b)) {
					b.started = true;
					b.Call ("Start");
				}
			foreach (MonoBehaviour b in scripts)
				if (b.started && Live (b))
					b.Call ("Update");
			foreach (Routine r in routines.ToArray ()) {
				if (r.owner.alive && r.due > time)
					continue;
				routines.Remove (r);
				if (!r.owner.alive)
					continue;
				try {
					Resume (r.owner, r.steps);
				} catch (System.Exception e) {
					System.Console.WriteLine (r.owner.GetType ().Name + ": " + e);
				}
			}
		}

		static bool Live (MonoBehaviour b) {
			return b.alive && b.gameObject.activeSelf;
		}

		// Runs a coroutine to its next yield and, if it waits, keeps it until its time is due.
		internal static void Resume (MonoBehaviour owner, IEnumerator steps) {
			if (!steps.MoveNext ())
				return;
			WaitForSeconds wait = steps.Current as WaitForSeconds;
			routines.Add (new Routine { owner = owner, steps = steps, due = time + (wait == null ? 0f : wait.seconds) });
		}
	}
}
