/*
 * Runs a ten-question matching quiz on the same skor state as kuis_benda: the order is in
 * skor.arr, the position in skor.counter and the shown score in skor.angka. Start shuffles the
 * order once per FirstRun and shows the first panel. Each answer scores through skor.nilai or
 * skor.counterup and shows one marker, and after routine_up's one-second wait the next panel is
 * chosen. This repeats until skor.counter equals batas and the results panel appears. Unlike
 * kuis_benda, each answer handler itself hides the two markers it does not show, and there is no
 * name icon.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

public class kuis_cocok_huruf : MonoBehaviour {

	public GameObject Benar;
	public GameObject Salah1;
	public GameObject Salah2;
	public GameObject iconBenar;
	public GameObject iconSalah1;
	public GameObject iconSalah2;
	public GameObject panelsoal1;
	public GameObject panelsoal2;
	public GameObject panelsoal3;
	public GameObject panelsoal4;
	public GameObject panelsoal5;
	public GameObject panelsoal6;
	public GameObject panelsoal7;
	public GameObject panelsoal8;
	public GameObject panelsoal9;
	public GameObject panelsoal10;
	public GameObject panelhasil;
	public Text txtScore;
	/// <summary>
	/// Holds the last skor.angka copied by Update; it is not read anywhere else in this class.
	/// </summary>
	int total;
	// Set once the question on screen is answered; later taps count for nothing.
	bool terjawab;
	/// <summary>
	/// This is the question count at which random_event switches to the results. The shuffle loop
	/// and the ten soal panels do not read it, so they stay at ten whatever its value.
	/// </summary>
	int batas=10;

	// Use this for initialization
	void Start () {
		// FirstRun is cleared before the shuffle. A later Start, here or in kuis_benda, that finds
		// the flag false skips both the shuffle and the first random_event call.
		if (skor.FirstRun) {
			skor.FirstRun = false;
			int n;
			// Each of the ten slots swaps with a slot from 0 to 9, because integer Random.Range
			// excludes the 10.
			for (n = 0; n < 10; n++) {
				// The swap goes through a string copy. With n = 2 and rand = 5, slot 2 gets the
				// old slot 5 and slot 5 gets the old slot 2 as text. Ten swaps only move values
				// between slots, so the set of values in slots 0 to 9 is kept.
				string temp = skor.arr [n].ToString ();
				int rand = Random.Range (0, 10);
				skor.arr [n] = skor.arr [rand];
				skor.arr [rand] = temp;
			}
			random_event ();
		}
	}
	void random_event ()
	{
		// This is an equality test, so the results appear exactly when skor.counter reaches batas.
		// The feedback objects are not reset on this path.
		if (skor.counter == batas) {
			hasil ();
		} else {
			// The next question opens unanswered, with the last answer's feedback gone.
			terjawab = false;
			Benar.SetActive (false);
			Salah1.SetActive (false);
			Salah2.SetActive (false);
			iconBenar.SetActive (false);
			iconSalah1.SetActive (false);
			iconSalah2.SetActive (false);
			// The slot's text selects the panel. Text outside "1" to "10" opens nothing, though
			// the feedback has still been cleared above.
			string random = skor.arr [skor.counter].ToString ();
			if (random == "1") {
				soal1 ();
			}
			if (random == "2") {
				soal2 ();
			}
			if (random == "3") {
				soal3 ();
			}
			if (random == "4") {
				soal4 ();
			}
			if (random == "5") {
				soal5 ();
			}
			if (random == "6") {
				soal6 ();
			}
			if (random == "7") {
				soal7 ();
			}
			if (random == "8") {
				soal8 ();
			}
			if (random == "9") {
				soal9 ();
			}
			if (random == "10") {
				soal10 ();
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame, so the displayed text and the saved "scoregame" value always follow
		// skor.angka.
		total = skor.angka;
		txtScore.text = total.ToString ();
		PlayerPrefs.SetInt ("scoregame", total);
	}

	public void PilihB1()
	{	
		// routine_up sets terjawab before its wait, so a repeated tap within that second ends here
		// without scoring again.
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		// The other two markers are switched off here as well as in random_event, so only Benar is
		// on among the three markers.
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine(routine_up());
	}

	public void PilihSa1()
	{	
		if (terjawab) return;
		// A wrong choice calls skor.counterup instead of skor.nilai; only the first wrong marker
		// and its icon are shown.
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}
	public void PilihSb1()
	{	
		if (terjawab) return;
		skor.counterup ();
		// The second wrong choice shows Salah2 and iconSalah2 and hides the other two markers.
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Salah1.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}

	/// <summary>
	/// The handlers for questions 2 to 10 have the same bodies as those for question 1, so scoring
	/// does not depend on which numbered handler runs.
	/// </summary>
	public void PilihB2()
	{
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine(routine_up());
	}

	public void PilihSa2()
	{	
		if (terjawab) return;
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}
	public void PilihSb2()
	{	
		if (terjawab) return;
		skor.counterup ();
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Salah1.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}
	public void PilihB3()
	{
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine(routine_up());
	}

	public void PilihSa3()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}
	public void PilihSb3()
	{	
		if (terjawab) return;
		skor.counterup ();
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Benar.SetActive (false);
		Salah1.SetActive (false);
		StartCoroutine(routine_up());
	}

	public void PilihB4()
	{
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine(routine_up());
	}

	public void PilihSa4()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}
	public void PilihSb4()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Salah1.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}

	public void PilihB5()
	{
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine(routine_up());
	}

	public void PilihSa5()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}
	public void PilihSb5()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Salah1.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}

	public void PilihB6()
	{	
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine(routine_up());
	}

	public void PilihSa6()
	{	
		if (terjawab) return;
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}
	public void PilihSb6()
	{	
		if (terjawab) return;
		skor.counterup ();
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Salah1.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}
	public void PilihB7()
	{
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine(routine_up());
	}

	public void PilihSa7()
	{	
		if (terjawab) return;
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}
	public void PilihSb7()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Salah1.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}

	public void PilihB8()
	{
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine(routine_up());
	}

	public void PilihSa8()
	{	
		if (terjawab) return;
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}
	public void PilihSb8()
	{	
		if (terjawab) return;
		skor.counterup ();
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Salah1.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}

	public void PilihB9()
	{	
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine(routine_up());
	}

	public void PilihSa9()
	{	
		if (terjawab) return;
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}
	public void PilihSb9()
	{	
		if (terjawab) return;
		skor.counterup ();
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Salah1.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}

	public void PilihB10()
	{	
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine(routine_up());
	}

	public void PilihSa10()
	{	
		if (terjawab) return;
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}
	public void PilihSb10()
	{	
		if (terjawab) return;
		skor.counterup ();
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Salah1.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine(routine_up());
	}

	/// <summary>
	/// terjawab is set at once. After one second, random_event reads skor.counter as the scoring
	/// call left it and opens either the next panel or the results.
	/// </summary>
	IEnumerator routine_up()
	{
		terjawab = true;
		yield return new WaitForSeconds (1f);
		random_event ();
	}
	/// <summary>
	/// Waits one second and goes straight to hasil, bypassing the batas check and the terjawab
	/// flag.
	/// </summary>
	IEnumerator hasil_c()
	{
		yield return new WaitForSeconds (1f);
		hasil ();
	}

	/// <summary>
	/// Every soal method calls clear first, so switching questions leaves a single question panel
	/// active.
	/// </summary>
	void soal1()
	{
		clear ();
		panelsoal1.SetActive (true);
	}

	void soal2()
	{
		clear ();
		panelsoal2.SetActive (true);
	}

	void soal3()
	{
		clear ();
		panelsoal3.SetActive (true);
	}

	void soal4()
	{
		clear ();
		panelsoal4.SetActive (true);
	}

	void soal5()
	{
		clear ();
		panelsoal5.SetActive (true);
	}

	void soal6()
	{
		clear ();
		panelsoal6.SetActive (true);
	}

	void soal7()
	{
		clear ();
		panelsoal7.SetActive (true);
	}

	void soal8()
	{
		clear ();
		panelsoal8.SetActive (true);
	}

	void soal9()
	{
		clear ();
		panelsoal9.SetActive (true);
	}

	void soal10()
	{
		clear ();
		panelsoal10.SetActive (true);
	}

	/// <summary>
	/// clear hides only the question panels; panelhasil is shown here and nothing in this class
	/// hides it again.
	/// </summary>
	void hasil()
	{
		clear ();
		panelhasil.SetActive (true);
	}

	/// <summary>
	/// Turns off panels 1 to 10 regardless of which was active. The feedback markers are handled in
	/// random_event and in the answer handlers.
	/// </summary>
	void clear()
	{
		panelsoal1.SetActive (false);
		panelsoal2.SetActive (false);
		panelsoal3.SetActive (false);
		panelsoal4.SetActive (false);
		panelsoal5.SetActive (false);
		panelsoal6.SetActive (false);
		panelsoal7.SetActive (false);
		panelsoal8.SetActive (false);
		panelsoal9.SetActive (false);
		panelsoal10.SetActive (false);
	}
}
