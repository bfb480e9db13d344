// A stand-in for the Unity engine, written from this game's calls; Unity can't run here.
using System.Collections.Generic;

namespace UnityEngine {

	/// <summary>
	/// Plays nothing: it only keeps its triggers, which stay set, so a second call queues nothing.
	/// </summary>
	public class Animator : Component {

		readonly HashSet<string> triggers = new HashSet<string> ();

		public void SetTrigger (string name) {
			triggers.Add (name);
		}

		// As in Unity, GetBool also reads whether a trigger is set.
		public bool GetBool (string name) {
			return triggers.Contains (name);
		}
	}
}
