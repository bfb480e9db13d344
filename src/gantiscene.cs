/*
 * Moves between named scenes with the legacy Application.LoadLevel call, and quits the
 * application. The five game entry points and restart also call skor.Reset right after requesting
 * the load. The three page methods and ExitGame do not call it.
 */
using UnityEngine;

public class gantiscene : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void halaman_home()
    {
        Application.LoadLevel("halaman utama");
    }

    public void halaman_belajar()
    {
        Application.LoadLevel("pilih belajar");
    }

	public void halaman_bermain()
	{
		Application.LoadLevel("pilih bermain");
	}

    public void bermain_tebakhuruf()
    {
        Application.LoadLevel("tebak huruf");
		skor.Reset ();
    }

	public void bermain_temukanhuruf()
	{
		Application.LoadLevel("temukan huruf");
        skor.Reset();
	}

	public void bermain_mencocokkanhuruf()
	{
		Application.LoadLevel("mencocokkan huruf");
        skor.Reset();
	}

	public void bermain_rangkaihuruf()
	{
		Application.LoadLevel("rangkai huruf");
        skor.Reset();
	}

	public void bermain_mengenalbenda()
	{
		Application.LoadLevel("mengenal benda");
        skor.Reset();
	}

    public void restart()
    {
        // Reloads the current scene by passing its own name back to LoadLevel.
        Application.LoadLevel(Application.loadedLevelName);
        skor.Reset();
    }

    public void ExitGame()
    {
        // Application.Quit is ignored while running inside the Unity editor.
        Application.Quit();
    }
}
