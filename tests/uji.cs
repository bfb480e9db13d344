/*
 * Tests that drive the game as the host does: each scene is built by contoh.bangun, buttons are
 * pressed through contoh.tekan, and time passes only when a test calls Application.RunFrame, so
 * every wait for feedback or the next question is measured in those explicit frame lengths. The
 * constructor puts skor, the music and the scene builder back before every test. muat, tekan,
 * tampil and yang_tampil are the shared steps. Whether an object shows is judged by
 * GameObject.Find, which sees only active objects that are not destroyed.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

// skor's fields, singletone.isPlaying and Music are static, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class uji {

	/// <summary>
	/// The 26 capital letters as one-letter strings, starting from the code of 'A'.
	/// </summary>
	static readonly string[] huruf = Enumerable.Range ('A', 26).Select (c => ((char)c).ToString ()).ToArray ();

	public uji () {
		// LoadPending builds a scene only through this hook; without it a load would only destroy
		// the old objects.
		SceneManager.sceneBuilder = contoh.bangun;
		// Sets the shared state back, as a new start of the game has it.
		skor.Reset ();
		// Destroy marks the object dead from the current Application.time, so Find and
		// FindObjectsOfType skip it at once and the next frame drops it from GameObject.all.
		if (singletone.Music != null)
			Object.Destroy (singletone.Music.gameObject);
		singletone.Music = null;
		singletone.isPlaying = false;
	}

	static void muat (string scene) {
		// LoadLevel only records the name; the zero-length frame builds the scene and runs Awake,
		// Start and Update without moving time on.
		Application.LoadLevel (scene);
		Application.RunFrame (0);
	}

	// Presses a button of the current scene as the program does, then runs a frame.
	static void tekan (string skrip, string tombol) {
		// contoh.tekan is false when no live script of that name has a public parameterless method
		// of that name, so a mistyped button fails the test instead of passing unnoticed.
		Assert.True (contoh.tekan (skrip, tombol));
	}

	static bool tampil (string nama) {
		return GameObject.Find (nama) != null;
	}

	// The names of the given objects that are showing.
	static string[] yang_tampil (params string[] nama) {
		// Keeps the given order, so the assertions compare ordered arrays.
		return nama.Where (tampil).ToArray ();
	}

	/// <summary>
	/// panelsoal1 to panelsoal10.
	/// </summary>
	static readonly string[] soal = Enumerable.Range (1, 10).Select (n => "panelsoal" + n).ToArray ();

	[Fact]
	public void pindah_menu () {
		muat ("halaman utama");
		tekan ("gantiscene", "halaman_belajar");
		Assert.Equal ("pilih belajar", Application.loadedLevelName);
		Assert.True (tampil ("pilih_belajar"));
		Assert.False (tampil ("gantihalaman"));
		tekan ("gantiscene", "halaman_bermain");
		Assert.Equal ("pilih bermain", Application.loadedLevelName);
		Assert.True (tampil ("pilih_bermain"));
		Assert.False (tampil ("pilih_belajar"));
		tekan ("gantiscene", "halaman_home");
		Assert.Equal ("halaman utama", Application.loadedLevelName);
		Assert.True (tampil ("gantihalaman"));
		Assert.False (tampil ("pilih_bermain"));
	}

	// Entering each quiz and a whole round of right answers, with the result after exactly ten.
	[Theory]
	[InlineData ("bermain_tebakhuruf", "tebak huruf", "kuis_tebak_huruf", "iconBenar")]
	[InlineData ("bermain_temukanhuruf", "temukan huruf", "kuis_temukan", "huruf")]
	[InlineData ("bermain_mencocokkanhuruf", "mencocokkan huruf", "kuis_cocok_huruf", "iconBenar")]
	[InlineData ("bermain_rangkaihuruf", "rangkai huruf", "kuis_rangkai", "huruf")]
	[InlineData ("bermain_mengenalbenda", "mengenal benda", "kuis_benda", "iconNama")]
	public void kuis_satu_putaran (string tombol, string scene, string kuis, string tanda_benar) {
		muat ("pilih bermain");
		// A point scored before entering, with FirstRun cleared, must not carry over: the loop's
		// first check expects angka back at 0.
		skor.nilai ();
		skor.FirstRun = false;
		tekan ("gantiscene", tombol);
		Assert.Equal (scene, Application.loadedLevelName);
		for (int i = 0; i < 10; i++) {
			Assert.Equal (i * 10, skor.angka);
			Assert.Equal (new[] { "panelsoal" + skor.arr [i] }, yang_tampil (soal));
			Assert.False (tampil ("panelhasil"));
			// Each question opens without the last answer's feedback.
			Assert.False (tampil (tanda_benar));
			// skor.arr[i] is the number of the question showing; PilihB with that number is its
			// right answer.
			tekan (kuis, "PilihB" + skor.arr [i]);
			Assert.True (tampil (tanda_benar));
			// A second tap while the feedback shows counts for nothing.
			tekan (kuis, "PilihB" + skor.arr [i]);
			Assert.Equal (i + 1, skor.counter);
			// The quiz's own label and the saved score follow skor.
			Assert.Equal ((i * 10 + 10).ToString (), GameObject.Find ("txtScore").GetComponent<Text> ().text);
			Assert.Equal (i * 10 + 10, PlayerPrefs.GetInt ("scoregame"));
			// Two half-second frames: after the first the same question still shows, after the
			// second the next one, so the wait is more than 0.5 and at most 1 second.
			Application.RunFrame (0.5f);
			// The next question waits a whole second.
			Assert.Equal (new[] { "panelsoal" + skor.arr [i] }, yang_tampil (soal));
			Application.RunFrame (0.5f);
		}
		// Ten right answers at 10 points each give 100.
		Assert.Equal (100, skor.angka);
		Assert.True (tampil ("panelhasil"));
		Assert.Empty (yang_tampil (soal));
	}

	[Theory]
	[InlineData ("bermain_tebakhuruf", "kuis_tebak_huruf")]
	[InlineData ("bermain_temukanhuruf", "kuis_temukan")]
	[InlineData ("bermain_mencocokkanhuruf", "kuis_cocok_huruf")]
	[InlineData ("bermain_rangkaihuruf", "kuis_rangkai")]
	[InlineData ("bermain_mengenalbenda", "kuis_benda")]
	public void jawaban_salah_tanpa_nilai (string tombol, string kuis) {
		muat ("pilih bermain");
		tekan ("gantiscene", tombol);
		// PilihSa and PilihSb are wrong answers; each wrong answer shows its own numbered feedback
		// pair, first Salah1 and iconSalah1, then Salah2 and iconSalah2.
		tekan (kuis, "PilihSa" + skor.arr [0]);
		Assert.Equal (new[] { "Salah1", "iconSalah1" }, yang_tampil ("Salah1", "iconSalah1", "Salah2", "iconSalah2"));
		// One second is enough for the next question to appear.
		Application.RunFrame (1);
		Assert.Equal (new[] { "panelsoal" + skor.arr [1] }, yang_tampil (soal));
		tekan (kuis, "PilihSb" + skor.arr [1]);
		Assert.Equal (new[] { "Salah2", "iconSalah2" }, yang_tampil ("Salah1", "iconSalah1", "Salah2", "iconSalah2"));
		Assert.Equal (0, skor.angka);
		// Wrong answers still count as answered questions while adding no points.
		Assert.Equal (2, skor.counter);
	}

	[Fact]
	public void main_lagi () {
		muat ("pilih bermain");
		tekan ("gantiscene", "bermain_tebakhuruf");
		tekan ("kuis_tebak_huruf", "PilihB" + skor.arr [0]);
		Application.RunFrame (1);
		// Restart reloads the same quiz with score and counter at zero and the right-answer icon
		// hidden.
		tekan ("gantiscene", "restart");
		Assert.Equal ("tebak huruf", Application.loadedLevelName);
		Assert.Equal (0, skor.angka);
		Assert.Equal (0, skor.counter);
		Assert.False (tampil ("iconBenar"));
		Assert.Equal (new[] { "panelsoal" + skor.arr [0] }, yang_tampil (soal));
	}

	[Fact]
	public void keluar () {
		bool keluar = false;
		Action tanda = () => keluar = true;
		Application.quitting += tanda;
		muat ("halaman utama");
		tekan ("gantiscene", "ExitGame");
		// Application.quitting is static, so the handler is taken off before it can outlive this
		// test.
		Application.quitting -= tanda;
		Assert.True (keluar);
	}

	[Fact]
	public void tentang () {
		muat ("halaman utama");
		tekan ("gantihalaman", "tentang");
		Assert.True (tampil ("paneltentang"));
		Assert.False (tampil ("panelhome"));
	}

	[Fact]
	public void menu_belajar () {
		muat ("pilih belajar");
		string[] tampilan = { "panelPilihBelajar", "panelSemuaHuruf", "panelPerHuruf", "panelHurufdanBenda" };
		tekan ("pilih_belajar", "PilihBelajar");
		Assert.Equal (new[] { "panelPilihBelajar" }, yang_tampil (tampilan));
		tekan ("pilih_belajar", "SemuaHuruf");
		Assert.Equal (new[] { "panelPilihBelajar", "panelSemuaHuruf" }, yang_tampil (tampilan));
		// Choosing M first checks that PerHuruf opens on panelA rather than on the letter last
		// chosen.
		tekan ("gantihuruf", "M");
		tekan ("pilih_belajar", "PerHuruf");
		Assert.Equal (new[] { "panelPilihBelajar", "panelPerHuruf" }, yang_tampil (tampilan));
		Assert.Equal (new[] { "panelA" }, yang_tampil (huruf.Select (h => "panel" + h).ToArray ()));
		// kataQ is turned on by hand so HurufdanBenda must hide it and show only kataA.
		GameObject.Find ("pilih_belajar").GetComponent<pilih_belajar> ().kataQ.SetActive (true);
		tekan ("pilih_belajar", "HurufdanBenda");
		Assert.Equal (new[] { "panelPilihBelajar", "panelHurufdanBenda" }, yang_tampil (tampilan));
		Assert.Equal (new[] { "kataA" }, yang_tampil (huruf.Select (h => "kata" + h).ToArray ()));
	}

	[Fact]
	public void halaman_huruf () {
		muat ("pilih belajar");
		string[] panel = huruf.Select (h => "panel" + h).ToArray ();
		// A to Z and back again, so a panel left on by an earlier press would show up on the way
		// back.
		foreach (string h in huruf.Concat (huruf.Reverse ())) {
			tekan ("gantihuruf", h);
			Assert.Equal (new[] { "panel" + h }, yang_tampil (panel));
		}
	}

	[Fact]
	public void animasi_huruf () {
		muat ("pilih belajar");
		foreach (string h in huruf) {
			Assert.False (GameObject.Find ("button" + h).GetComponent<Animator> ().GetBool ("muncul"));
			tekan ("hurufbesar", h);
			Assert.True (GameObject.Find ("button" + h).GetComponent<Animator> ().GetBool ("muncul"));
		}
	}

	[Fact]
	public void huruf_besar_kecil () {
		muat ("pilih belajar");
		tekan ("pindahhuruf", "kecil");
		Assert.Equal (new[] { "hurufkecil" }, yang_tampil ("hurufbesar", "hurufkecil"));
		tekan ("pindahhuruf", "besar");
		Assert.Equal (new[] { "hurufbesar" }, yang_tampil ("hurufbesar", "hurufkecil"));
	}

	[Fact]
	public void halaman_pertanyaan () {
		muat ("pilih bermain");
		string[] nomor = { "Satu", "Dua", "Tiga", "Empat", "Lima", "Enam", "Tujuh", "Delapan", "Sembilan", "Sepuluh" };
		string[] panel = nomor.Select (n => "panel" + n).ToArray ();
		foreach (string n in nomor.Concat (nomor.Reverse ())) {
			tekan ("ganti_pertanyaan", n);
			Assert.Equal (new[] { "panel" + n }, yang_tampil (panel));
		}
	}

	[Fact]
	public void petunjuk_permainan () {
		muat ("pilih bermain");
		string[] petunjuk = { "TebakHuruf", "TemukanHuruf", "MencocokkanHuruf", "RangkaiHuruf", "MengenalBenda" };
		string[] layar = petunjuk.Select (p => "petunjuk" + p).ToArray ();
		// Each hint runs twice, so every hint is also chosen after another one.
		foreach (string p in petunjuk.Concat (petunjuk)) {
			tekan ("pilih_bermain", "PilihPetunjuk" + p);
			Assert.Equal (new[] { "petunjuk" + p }, yang_tampil (layar));
		}
	}

	[Fact]
	public void musik_dan_volume () {
		muat ("halaman utama");
		Assert.True (singletone.Music.isPlaying);
		Assert.False (tampil ("Panel Suara"));
		Slider slider = GameObject.Find ("VolumeSlider").GetComponent<Slider> ();
		// The slider starts at 5; a value of 2 gives volume 0.4, that is value divided by 5.
		Assert.Equal (5f, slider.value);
		slider.value = 2;
		Assert.Equal (0.4f, singletone.Music.volume, 5);
		tekan ("gantiscene", "halaman_belajar");
		// pilih belajar has no singletone script of its own, so the object found by that name is
		// the one carried over from the home scene.
		Assert.Same (singletone.Music.gameObject, GameObject.Find ("singletone"));
		Assert.True (singletone.Music.isPlaying);
	}

	// A copy in a later load of the home scene is destroyed, and its slider drives the first copy's music.
	[Fact]
	public void musik_kedua_dihapus () {
		muat ("halaman utama");
		AudioSource musik = singletone.Music;
		musik.volume = 0.6f;
		singletone pertama = musik.gameObject.GetComponent<singletone> ();
		tekan ("gantiscene", "halaman_belajar");
		tekan ("gantiscene", "halaman_home");
		Assert.Single (Object.FindObjectsOfType<singletone> ());
		Assert.Same (pertama, singletone.Instance);
		Assert.Same (musik, singletone.Music);
		Assert.Same (musik, Object.FindObjectsOfType<AudioSource> ().Single ());
		Assert.True (musik.isPlaying);
		Assert.False (tampil ("Panel Suara"));
		Slider slider = GameObject.Find ("VolumeSlider").GetComponent<Slider> ();
		// The earlier volume of 0.6 shows on the new slider as 0.6 × 5 = 3, and moving it to 5
		// sets volume 1 on the first copy's music.
		Assert.Equal (3f, slider.value, 5);
		slider.value = 5;
		Assert.Equal (1f, musik.volume, 5);
	}

	[Fact]
	public void nilai () {
		muat ("tebak huruf");
		skor.nilai ();
		Assert.Equal (10, skor.angka);
		Assert.Equal (1, skor.counter);
		// counterup raises only the counter; angka stays at 10.
		skor.counterup ();
		Assert.Equal (10, skor.angka);
		Assert.Equal (2, skor.counter);
		// The score label is read only after a frame has run.
		Application.RunFrame (0);
		Assert.Equal ("10", GameObject.Find ("score").GetComponent<Text> ().text);
		Assert.Equal (10, PlayerPrefs.GetInt ("scoregame"));
		skor.Reset ();
		Assert.Equal (0, skor.angka);
		Assert.Equal (0, skor.counter);
		Assert.True (skor.FirstRun);
	}
}
