/*
 * Keeps a shared score in static fields that other game code updates through the static methods.
 * Each frame, it shows the score and saves it to PlayerPrefs.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class skor : MonoBehaviour
{
    public Text score;
    private int total;
    public static int angka, counter;
    public static ArrayList arr = new ArrayList() { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" };
    public static bool FirstRun = true;

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Static values survive scene loads, so this must be called for a new game to start from zero.
    /// </summary>
    public static void Reset()
    {
        angka = 0;
        counter = 0;
        FirstRun = true;
    }

    public static void nilai()
    {
        // Adds 10 to the score and counts one step; three calls give angka 30 and counter 3.
        angka += 10;
        counter++;
    }

    public static void counterup()
    {
        counter++;
    }

    // Update is called once per frame
    void Update()
    {
        score.text = angka.ToString();
        total = angka;
        // This is written every frame, so the value saved under scoregame follows the current
        // angka.
        PlayerPrefs.SetInt("scoregame", total);
    }
}
