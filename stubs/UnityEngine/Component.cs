// A stand-in for the Unity engine, written from this game's calls; Unity can't run here.
namespace UnityEngine {

	public class Component : Object {

		public GameObject gameObject { get; internal set; }

		internal override bool alive { get { return base.alive && gameObject.alive; } }
	}
}
