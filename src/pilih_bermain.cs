/*
 * Shows the instructions panel for one of five games and hides the other four. Each public method
 * turns on exactly one petunjuk panel and turns off the rest. After any call, only one of the five
 * is visible, whatever was active before.
 */
using UnityEngine;

public class pilih_bermain : MonoBehaviour
{
    /// <summary>
    /// These are the instruction panels for the five games. All five must be assigned, because
    /// every method calls SetActive on each of them.
    /// </summary>
    public GameObject petunjukTebakHuruf, petunjukTemukanHuruf, petunjukMencocokkanHuruf, petunjukRangkaiHuruf, petunjukMengenalBenda;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void PilihPetunjukTebakHuruf()
    {
        // All five panels are set on every call, not just the one shown before, so no earlier
        // state has to be tracked.
        petunjukTebakHuruf.SetActive(true);
        petunjukMencocokkanHuruf.SetActive(false);
        petunjukTemukanHuruf.SetActive(false);
        petunjukRangkaiHuruf.SetActive(false);
        petunjukMengenalBenda.SetActive(false);
    }

    public void PilihPetunjukTemukanHuruf()
    {
        petunjukTebakHuruf.SetActive(false);
        petunjukMencocokkanHuruf.SetActive(false);
        petunjukTemukanHuruf.SetActive(true);
        petunjukRangkaiHuruf.SetActive(false);
        petunjukMengenalBenda.SetActive(false);
    }

    public void PilihPetunjukMencocokkanHuruf()
    {
        petunjukTebakHuruf.SetActive(false);
        petunjukMencocokkanHuruf.SetActive(true);
        petunjukTemukanHuruf.SetActive(false);
        petunjukRangkaiHuruf.SetActive(false);
        petunjukMengenalBenda.SetActive(false);
    }

    public void PilihPetunjukRangkaiHuruf()
    {
        petunjukTebakHuruf.SetActive(false);
        petunjukMencocokkanHuruf.SetActive(false);
        petunjukTemukanHuruf.SetActive(false);
        petunjukRangkaiHuruf.SetActive(true);
        petunjukMengenalBenda.SetActive(false);
    }

    public void PilihPetunjukMengenalBenda()
    {
        petunjukTebakHuruf.SetActive(false);
        petunjukMencocokkanHuruf.SetActive(false);
        petunjukTemukanHuruf.SetActive(false);
        petunjukRangkaiHuruf.SetActive(false);
        petunjukMengenalBenda.SetActive(true);
    }
}
