/*
 * Switches which learning panel is visible by turning GameObjects on and off. PilihBelajar returns
 * to the selection panel and hides the three mode panels. SemuaHuruf, PerHuruf and HurufdanBenda
 * each show one mode panel, hide the other two, and leave the selection panel as it is. PerHuruf
 * and HurufdanBenda also reset their own set of 26 letter panels, so entering either mode always
 * starts on A. Every GameObject field must be assigned, because each method calls SetActive on its
 * fields without checking for null.
 */
using UnityEngine;

public class pilih_belajar : MonoBehaviour
{
    /// <summary>
    /// These are one panel per learning mode, plus one panel per letter from A to Z for the
    /// per-letter mode (the panel fields) and for the letter-and-object mode (the kata fields).
    /// </summary>
    public GameObject panelPilihBelajar, panelSemuaHuruf, panelPerHuruf, panelHurufdanBenda,
    panelA, panelB, panelC, panelD, panelE, panelF, panelG, panelH, panelI, panelJ, panelK, panelL, panelM, panelN, panelO, panelP, panelQ,
    panelR, panelS, panelT, panelU, panelV, panelW, panelX, panelY, panelZ,
    kataA, kataB, kataC, kataD, kataE, kataF, kataG, kataH, kataI, kataJ, kataK, kataL, kataM, kataN, kataO, kataP, kataQ,
    kataR, kataS, kataT, kataU, kataV, kataW, kataX, kataY, kataZ;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void PilihBelajar()
    {
        panelPilihBelajar.SetActive(true);
        panelSemuaHuruf.SetActive(false);
        panelPerHuruf.SetActive(false);
        panelHurufdanBenda.SetActive(false);
    }

    /// <summary>
    /// Unlike PilihBelajar, this does not touch panelPilihBelajar, so the selection panel stays in
    /// whatever state it was in before.
    /// </summary>
    public void SemuaHuruf()
    {
        panelSemuaHuruf.SetActive(true);
        panelPerHuruf.SetActive(false);
        panelHurufdanBenda.SetActive(false);
    }

    public void PerHuruf()
    {
        panelSemuaHuruf.SetActive(false);
        panelPerHuruf.SetActive(true);
        panelHurufdanBenda.SetActive(false);

        // Only A stays visible, whatever letter was showing when the mode was last left.
        panelA.SetActive(true);
        panelB.SetActive(false);
        panelC.SetActive(false);
        panelD.SetActive(false);
        panelE.SetActive(false);
        panelF.SetActive(false);
        panelG.SetActive(false);
        panelH.SetActive(false);
        panelI.SetActive(false);
        panelJ.SetActive(false);
        panelK.SetActive(false);
        panelL.SetActive(false);
        panelM.SetActive(false);
        panelN.SetActive(false);
        panelO.SetActive(false);
        panelP.SetActive(false);
        panelQ.SetActive(false);
        panelR.SetActive(false);
        panelS.SetActive(false);
        panelT.SetActive(false);
        panelU.SetActive(false);
        panelV.SetActive(false);
        panelW.SetActive(false);
        panelX.SetActive(false);
        panelY.SetActive(false);
        panelZ.SetActive(false);
    }

    public void HurufdanBenda()
    {
        panelSemuaHuruf.SetActive(false);
        panelPerHuruf.SetActive(false);
        panelHurufdanBenda.SetActive(true);

        // This is the same reset as in PerHuruf, applied to the word panels: A on, B to Z off.
        kataA.SetActive(true);
        kataB.SetActive(false);
        kataC.SetActive(false);
        kataD.SetActive(false);
        kataE.SetActive(false);
        kataF.SetActive(false);
        kataG.SetActive(false);
        kataH.SetActive(false);
        kataI.SetActive(false);
        kataJ.SetActive(false);
        kataK.SetActive(false);
        kataL.SetActive(false);
        kataM.SetActive(false);
        kataN.SetActive(false);
        kataO.SetActive(false);
        kataP.SetActive(false);
        kataQ.SetActive(false);
        kataR.SetActive(false);
        kataS.SetActive(false);
        kataT.SetActive(false);
        kataU.SetActive(false);
        kataV.SetActive(false);
        kataW.SetActive(false);
        kataX.SetActive(false);
        kataY.SetActive(false);
        kataZ.SetActive(false);
    }
}
