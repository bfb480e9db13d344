// A stand-in for the Unity engine, written from this game's calls; Unity can't run here.
namespace UnityEngine.UI {

	public class Text : Component {

		public string text = "";
	}
}
