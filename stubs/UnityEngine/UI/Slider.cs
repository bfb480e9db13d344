// A stand-in for the Unity engine, written from this game's calls; Unity can't run here.
using System;

namespace UnityEngine.UI {

	public class Slider : Component {

		public readonly SliderEvent onValueChanged = new SliderEvent ();
		float current;

		// A change of value calls the listeners.
		public float value {
			get { return current; }
			set {
				if (value == current)
					return;
				current = value;
				onValueChanged.Invoke (value);
			}
		}

		public class SliderEvent {

			Action<float> listeners;

			public void AddListener (Action<float> call) {
				listeners += call;
			}

			internal void Invoke (float value) {
				if (listeners != null)
					listeners (value);
			}
		}
	}
}
