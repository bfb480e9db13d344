// A stand-in for the Unity engine, written from this game's calls; Unity can't run here.
using System.Collections;
using System.Reflection;

namespace UnityEngine {

	public class MonoBehaviour : Component {

		internal bool awoken, started;

		/// <summary>
		/// Runs the routine to its first yield at once; Application.RunFrame resumes it when its wait is over.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) {
			Application.Resume (this, routine);
		}

		// Calls Awake, Start or Update by name, as Unity does; an exception is printed and the frame goes on.
		internal void Call (string method) {
			MethodInfo m = GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null)
				return;
			try {
				m.Invoke (this, null);
			} catch (TargetInvocationException e) {
				System.Console.WriteLine (GetType ().Name + "." + method + ": " + e.InnerException);
			}
		}
	}
}
