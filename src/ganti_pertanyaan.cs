/*
 * Switches which of ten question panels is visible, with one public method per panel. Each method
 * turns its own panel on and turns off the panels directly next to it, so stepping through the
 * panels in order leaves one of them showing. Start and Update are empty, so all the state lives
 * in the panels' active flags as the scene sets them.
 */
using UnityEngine;

public class ganti_pertanyaan : MonoBehaviour {

	public GameObject panelSatu;
	public GameObject panelDua;
	public GameObject panelTiga;
	public GameObject panelEmpat;
	public GameObject panelLima;
	public GameObject panelEnam;
	public GameObject panelTujuh;
	public GameObject panelDelapan;
	public GameObject panelSembilan;
	public GameObject panelSepuluh;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// The first panel has no panel before it, so Satu hides the next two, Dua and Tiga.
	/// </summary>
	public void Satu(){
		panelSatu.SetActive(true);
		panelDua.SetActive(false);
		panelTiga.SetActive (false);
	}

	public void Dua(){
		panelSatu.SetActive(false);
		panelDua.SetActive(true);
		panelTiga.SetActive (false);
	}

	public void Tiga(){
		panelDua.SetActive(false);
		panelTiga.SetActive(true);
		panelEmpat.SetActive (false);
	}

	public void Empat(){
		panelTiga.SetActive(false);
		panelEmpat.SetActive(true);
		panelLima.SetActive (false);
	}

	public void Lima(){
		panelEmpat.SetActive(false);
		panelLima.SetActive(true);
		panelEnam.SetActive (false);
	}

	public void Enam(){
		panelLima.SetActive(false);
		panelEnam.SetActive(true);
		panelTujuh.SetActive (false);
	}

	public void Tujuh(){
		panelEnam.SetActive(false);
		panelTujuh.SetActive(true);
		panelDelapan.SetActive (false);
	}

	public void Delapan(){
		panelTujuh.SetActive(false);
		panelDelapan.SetActive(true);
		panelSembilan.SetActive (false);
	}

	public void Sembilan(){
		panelDelapan.SetActive(false);
		panelSembilan.SetActive(true);
		panelSepuluh.SetActive (false);
	}

	/// <summary>
	/// The last panel has no panel after it, so Sepuluh hides the two before it, Delapan and
	/// Sembilan.
	/// </summary>
	public void Sepuluh(){
		panelDelapan.SetActive(false);
		panelSembilan.SetActive(false);
		panelSepuluh.SetActive (true);
	}
}
