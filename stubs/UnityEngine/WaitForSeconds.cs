// A stand-in for the Unity engine, written from this game's calls; Unity can't run here.
namespace UnityEngine {

	public class WaitForSeconds {

		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}
}
