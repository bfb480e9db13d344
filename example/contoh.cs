// The host's part, which Unity plays for the game: builds each scene in code, presses buttons and lets time pass.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class contoh {

	// The scripts of each scene, as its scene file would hold them.
	static readonly Dictionary<string, Type[]> isi_scene = new Dictionary<string, Type[]> {
		{ "halaman utama", new[] { typeof (gantiscene), typeof (gantihalaman), typeof (singletone) } },
		{ "pilih belajar", new[] { typeof (gantiscene), typeof (pilih_belajar), typeof (gantihuruf), typeof (hurufbesar), typeof (pindahhuruf) } },
		{ "pilih bermain", new[] { typeof (gantiscene), typeof (pilih_bermain), typeof (ganti_pertanyaan) } },
		{ "tebak huruf", new[] { typeof (gantiscene), typeof (skor), typeof (kuis_tebak_huruf) } },
		{ "temukan huruf", new[] { typeof (gantiscene), typeof (skor), typeof (kuis_temukan) } },
		{ "mencocokkan huruf", new[] { typeof (gantiscene), typeof (skor), typeof (kuis_cocok_huruf) } },
		{ "rangkai huruf", new[] { typeof (gantiscene), typeof (skor), typeof (kuis_rangkai) } },
		{ "mengenal benda", new[] { typeof (gantiscene), typeof (skor), typeof (kuis_benda) } },
	};

	/// <summary>
	/// Builds the named scene: each script on an object named after its class, and each public field
	/// wired to the scene's one object of the field's name, as the Inspector would wire it.
	/// </summary>
	public static void bangun (string nama) {
		Type[] skrip;
		if (!isi_scene.TryGetValue (nama, out skrip))
			return;
		Dictionary<string, GameObject> benda = new Dictionary<string, GameObject> ();
		if (nama == "halaman utama") {
			new GameObject ("VolumeSlider").AddComponent (typeof (Slider));
			new GameObject ("Panel Suara");
		}
		List<Component> komponen = new List<Component> ();
		foreach (Type t in skrip) {
			GameObject go = new GameObject (t.Name);
			benda [t.Name] = go;
			if (t == typeof (singletone))
				go.AddComponent (typeof (AudioSource));
			komponen.Add (go.AddComponent (t));
		}
		foreach (Component k in komponen)
			foreach (FieldInfo f in k.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance)) {
				GameObject go;
				if (!benda.TryGetValue (f.Name, out go)) {
					go = new GameObject (f.Name);
					benda [f.Name] = go;
					// Hidden panels and markers start inactive; an Animator, Text or Slider is shown.
					if (f.FieldType == typeof (GameObject))
						go.SetActive (false);
					else
						go.AddComponent (f.FieldType);
				}
				f.SetValue (k, f.FieldType == typeof (GameObject) ? go : go.GetComponent<Component> ());
			}
	}

	static void Main () {
		bool selesai = false;
		Application.quitting += () => selesai = true;
		SceneManager.sceneBuilder = bangun;
		Application.LoadLevel ("halaman utama");
		Application.RunFrame (0);
		cetak ();
		string baris;
		while (!selesai && (baris = Console.ReadLine ()) != null) {
			jalankan (baris.Trim ());
			cetak ();
		}
	}

	// One line: `script.Method` presses that button, `wait S` lets S seconds pass, `slider V` moves the VolumeSlider.
	static void jalankan (string baris) {
		string[] kata = baris.Split (' ');
		float angka = 0;
		bool ada_angka = kata.Length == 2 && float.TryParse (kata [1], NumberStyles.Float, CultureInfo.InvariantCulture, out angka);
		if (ada_angka && kata [0] == "wait") {
			Application.RunFrame (angka);
			return;
		}
		if (ada_angka && kata [0] == "slider") {
			GameObject slider = GameObject.Find ("VolumeSlider");
			if (slider == null)
				Console.WriteLine ("no VolumeSlider in this scene");
			else
				slider.GetComponent<Slider> ().value = angka;
			return;
		}
		string[] tombol = baris.Split ('.');
		try {
			if (tombol.Length != 2 || !tekan (tombol [0], tombol [1]))
				Console.WriteLine ("no button '" + baris + "' in this scene");
		} catch (TargetInvocationException e) {
			Console.WriteLine (baris + ": " + e.InnerException.Message);
		}
	}

	/// <summary>
	/// Presses the button wired to that public method of the scene's script and runs a frame; false
	/// when the scene has no such button.
	/// </summary>
	public static bool tekan (string skrip, string tombol) {
		MonoBehaviour b = Object.FindObjectsOfType<MonoBehaviour> ().LastOrDefault (m => m.GetType ().Name == skrip);
		MethodInfo metode = b == null ? null : b.GetType ().GetMethod (tombol, BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
		if (metode == null)
			return false;
		try {
			metode.Invoke (b, null);
		} finally {
			Application.RunFrame (0);
		}
		return true;
	}

	static void cetak () {
		AudioSource musik = singletone.Music;
		Console.WriteLine ("[" + Application.loadedLevelName + "] active: "
			+ string.Join (", ", Object.FindObjectsOfType<GameObject> ().Select (g => g.name)));
		Console.WriteLine ("  text: " + string.Join (", ", Object.FindObjectsOfType<Text> ().Select (t => t.gameObject.name + "=" + t.text))
			+ " | triggered: " + string.Join (", ", Object.FindObjectsOfType<Animator> ().Where (a => a.GetBool ("muncul")).Select (a => a.gameObject.name))
			+ " | scoregame: " + PlayerPrefs.GetInt ("scoregame")
			+ " | music: " + (musik == null ? "none" : (musik.isPlaying ? "playing" : "stopped") + ", volume " + musik.volume.ToString (CultureInfo.InvariantCulture)));
	}
}
