// A stand-in for the Unity engine, written from this game's calls; Unity can't run here.
using System;

namespace UnityEngine.SceneManagement {

	public static class SceneManager {

		// The stand-in's own hook, in place of Unity's scene files: the host builds the named scene here.
		public static Action<string> sceneBuilder;
		static string pending;

		public static void LoadScene (string sceneName) {
			pending = sceneName;
		}

		// Destroys every object that DontDestroyOnLoad did not keep, then builds the new scene.
		internal static void LoadPending () {
			if (pending == null)
				return;
			foreach (GameObject go in GameObject.all)
				if (!go.kept)
					Object.Destroy (go);
			Application.loadedLevelName = pending;
			pending = null;
			if (sceneBuilder != null)
				sceneBuilder (Application.loadedLevelName);
		}
	}
}
