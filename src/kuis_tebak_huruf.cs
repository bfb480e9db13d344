/*
 * Runs a ten-question quiz in which each pick leaves only the chosen option and its icon on
 * screen. The first Start that finds skor.FirstRun set shuffles the order in skor.arr and opens a
 * question. random_event then shows the panel named by skor.arr at index skor.counter, or the
 * result panel once the counter reaches batas. Every answer handler scores through skor, switches
 * the shared option objects and starts routine_up, which blocks further answers, waits one second
 * and calls random_event again. Update mirrors skor.angka into the label and PlayerPrefs every
 * frame.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class kuis_tebak_huruf : MonoBehaviour
{
    /// <summary>
    /// Benar, Salah1 and Salah2 are shared by all ten panels. Each one is hidden when a question
    /// opens and shown only when it is picked.
    /// </summary>
    public GameObject Benar;
	public GameObject Salah1;
	public GameObject Salah2;
	public GameObject iconBenar;
	public GameObject iconSalah1;
	public GameObject iconSalah2;
	/// <summary>
	/// Ten question panels, chosen by the text "1" to "10" in skor.arr, and the panel shown after
	/// the last question.
	/// </summary>
	public GameObject panelsoal1,panelsoal2,panelsoal3,panelsoal4,panelsoal5,panelsoal6,panelsoal7,panelsoal8,panelsoal9,panelsoal10,panelhasil;
    public Text txtScore;
    /// <summary>
    /// Holds the last skor.angka that Update copied.
    /// </summary>
    int total;
    // Set once the question on screen is answered; later taps count for nothing.
    bool terjawab;
    /// <summary>
    /// Compared with skor.counter before skor.arr is indexed. When they are equal, the result panel
    /// is shown instead of a question.
    /// </summary>
    int batas=10;

    void Start()
    {
		// skor is used through its type name, so FirstRun, arr, counter and angka are static and
		// shared with any other script that uses them. Clearing FirstRun means a later Start skips
		// both the shuffle and the first random_event call.
		if (skor.FirstRun == true) {
			skor.FirstRun = false;
			// Ten swaps of slot i with a random slot reorder the entries without adding or
			// dropping any. For example, i = 4 with randomindex = 8 moves the old arr[8] to slot 4
			// and the old arr[4] to slot 8.
			for (int i = 0; i < 10; i++) {
				// The text form of arr[i] is saved before slot i is overwritten. The panel choice
				// later compares the same text form.
				string temp = skor.arr [i].ToString ();
				// The integer overload of Random.Range excludes its maximum, so randomindex is 0
				// to 9.
				int randomindex = Random.Range (0, 10);
				skor.arr [i] = skor.arr [randomindex];
				skor.arr [randomindex] = temp;
			}
			random_event ();
		}
    }

	void random_event(){
		if (skor.counter == batas) {
			hasil ();
		} else {
			// The next question opens unanswered, with the last answer's feedback gone.
			terjawab = false;
			// All three options start hidden here, unlike the other quizzes, where Benar starts
			// shown.
			Benar.SetActive (false);
			Salah1.SetActive (false);
			Salah2.SetActive (false);
			iconBenar.SetActive (false);
			iconSalah1.SetActive (false);
			iconSalah2.SetActive (false);
			// Example: skor.counter 0 with arr[0] holding 10 gives "10", so only soal10 runs. Text
			// outside "1" to "10" leaves the panels as they were.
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


    void Update()
    {

        // This runs every frame, so the label and the "scoregame" preference follow skor.angka without
        // any other call.
        total = skor.angka;
        txtScore.text = total.ToString();
        // The save happens on every frame, even when the score is unchanged.
        PlayerPrefs.SetInt("scoregame", total);
    }

    public void PilihB1()
    {
		if (terjawab) return;
		// A correct answer shows Benar and its icon and hides both wrong options, so only the
		// picked answer is left on screen. Benar, Salah1 and Salah2 are single fields shared by
		// all ten handlers, so random_event hides them again when the next panel opens.
		skor.nilai ();
		iconBenar.SetActive (true);
        Benar.SetActive(true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine (routine_up ());
    }

    /// <summary>
    /// A wrong pick calls skor.counterup instead of skor.nilai, shows Salah1 and its icon, and
    /// hides Salah2 and Benar. PilihSa2 to PilihSa10 repeat this body.
    /// </summary>
    public void PilihSa1()
    {
		if (terjawab) return;
		skor.counterup ();
        iconSalah1.SetActive(true);
        Salah1.SetActive(true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
    }

    /// <summary>
    /// Mirror of PilihSa1 for Salah2: it shows Salah2 and its icon and hides Salah1 and Benar.
    /// PilihSb2 to PilihSb10 repeat it.
    /// </summary>
    public void PilihSb1()
    {
		if (terjawab) return;
		skor.counterup ();
        iconSalah2.SetActive(true);
        Salah2.SetActive(true);
		Salah1.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
    }

	/// <summary>
	/// PilihB2 to PilihB10 repeat PilihB1, so they score and show feedback the same way whichever
	/// question is open.
	/// </summary>
	public void PilihB2()
	{
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihSa2()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihSb2()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Salah1.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihB3()
	{
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihSa3()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihSb3()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Benar.SetActive (false);
		Salah1.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihB4()
	{
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihSa4()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihSb4()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Salah1.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihB5()
	{
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihSa5()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihSb5()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Salah1.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihB6()
	{
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihSa6()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihSb6()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Salah1.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihB7()
	{
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihSa7()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihSb7()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Salah1.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihB8()
	{
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihSa8()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihSb8()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Salah1.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihB9()
	{
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihSa9()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihSb9()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Salah1.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihB10()
	{
		if (terjawab) return;
		skor.nilai ();
		iconBenar.SetActive (true);
		Benar.SetActive (true);
		Salah1.SetActive (false);
		Salah2.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihSa10()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah1.SetActive (true);
		Salah1.SetActive (true);
		Salah2.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
	}

	public void PilihSb10()
	{
		if (terjawab) return;
		skor.counterup ();
		iconSalah2.SetActive (true);
		Salah2.SetActive (true);
		Salah1.SetActive (false);
		Benar.SetActive (false);
		StartCoroutine (routine_up ());
	}

	/// <summary>
	/// The body runs synchronously up to the yield, so terjawab is set before the handler that
	/// started it returns. Taps during the one-second wait are therefore ignored.
	/// </summary>
	IEnumerator routine_up(){
		terjawab = true;
		// WaitForSeconds uses scaled time, so the wait does not end while Time.timeScale is 0.
		yield return new WaitForSeconds (1f);
		// random_event reads skor.counter after the wait, so the question shown next follows
		// whatever skor.nilai or skor.counterup did to it.
		random_event ();
	}

	/// <summary>
	/// Waits one second, then shows the result panel through hasil.
	/// </summary>
	IEnumerator hasil_c(){
		yield return new WaitForSeconds (1f);
		hasil ();
	}

	/// <summary>
	/// Each soalN hides the ten question panels through clear before showing its own, so only that
	/// question panel stays active.
	/// </summary>
	void soal1(){
		clear ();
		panelsoal1.SetActive (true);
	}
	void soal2(){
		clear ();
		panelsoal2.SetActive (true);
	}
	void soal3(){
		clear ();
		panelsoal3.SetActive (true);
	}
	void soal4(){
		clear ();
		panelsoal4.SetActive (true);
	}
	void soal5(){
		clear ();
		panelsoal5.SetActive (true);
	}
	void soal6(){
		clear ();
		panelsoal6.SetActive (true);
	}
	void soal7(){
		clear ();
		panelsoal7.SetActive (true);
	}
	void soal8(){
		clear ();
		panelsoal8.SetActive (true);
	}
	void soal9(){
		clear ();
		panelsoal9.SetActive (true);
	}
	void soal10(){
		clear ();
		panelsoal10.SetActive (true);
	}
	/// <summary>
	/// panelhasil is not among the panels clear hides, so it stays shown.
	/// </summary>
	void hasil(){
		clear ();
		panelhasil.SetActive (true);
	}
	/// <summary>
	/// Only the ten question panels are hidden here. The option objects and icons are reset in
	/// random_event.
	/// </summary>
	void clear(){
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
