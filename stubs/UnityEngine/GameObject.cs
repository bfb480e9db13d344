// A stand-in for the Unity engine, written from this game's calls; Unity can't run here.
using System.Collections.Generic;

namespace UnityEngine {

	public sealed class GameObject : Object {

		// Every object made and not yet cleared away after its destruction.
		internal static readonly List<GameObject> all = new List<GameObject> ();
		internal readonly List<Component> components = new List<Component> ();

		public string name;
		public bool activeSelf { get; private set; }

		public GameObject (string name) {
			this.name = name;
			activeSelf = true;
			all.Add (this);
		}

		public GameObject gameObject { get { return this; } }

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T GetComponent<T> () {
			foreach (Component c in components)
				if (c is T)
					return (T)(object)c;
			return default (T);
		}

		public Component AddComponent (System.Type componentType) {
			Component c = (Component)System.Activator.CreateInstance (componentType);
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		/// <summary>
		/// Finds only an active object that is not destroyed, else null.
		/// </summary>
		public static GameObject Find (string name) {
			return all.Find (go => go.name == name && go.activeSelf && go.alive);
		}
	}
}
