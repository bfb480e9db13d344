using UnityEngine;

public class gantihalaman : MonoBehaviour {

	public GameObject panelhome;
	public GameObject paneltentang;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Shows the about panel over the home panel; this class has no method that switches back.
	/// </summary>
	public void tentang(){
		paneltentang.SetActive (true);
		panelhome.SetActive (false);
	}
}
