// A stand-in for the Unity engine, written from this game's calls; Unity can't run here.
namespace UnityEngine {

	/// <summary>
	/// Sounds nothing: Play only marks it playing.
	/// </summary>
	public class AudioSource : Component {

		public float volume = 1f;
		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = true;
		}
	}
}
