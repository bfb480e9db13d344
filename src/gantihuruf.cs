/*
 * Shows one of twenty-six letter panels at a time, with one public method per letter. Each method
 * activates its own panel and deactivates the panel on each side of it, so moving forward or back
 * one letter at a time keeps a single panel visible. A panel two or more letters away from the one
 * called keeps whatever state it had. Start and Update are empty, so the panels start out as the
 * scene sets them.
 */
using UnityEngine;

public class gantihuruf : MonoBehaviour {

	/// <summary>
	/// These panels are assigned in the inspector. Every letter method reads three of them, so an
	/// unassigned one makes those calls throw UnassignedReferenceException.
	/// </summary>
	public GameObject panelA;
	public GameObject panelB;
	public GameObject panelC;
	public GameObject panelD;
	public GameObject panelE;
	public GameObject panelF;
	public GameObject panelG;
	public GameObject panelH;
	public GameObject panelI;
	public GameObject panelJ;
	public GameObject panelK;
	public GameObject panelL;
	public GameObject panelM;
	public GameObject panelN;
	public GameObject panelO;
	public GameObject panelP;
	public GameObject panelQ;
	public GameObject panelR;
	public GameObject panelS;
	public GameObject panelT;
	public GameObject panelU;
	public GameObject panelV;
	public GameObject panelW;
	public GameObject panelX;
	public GameObject panelY;
	public GameObject panelZ;

	// Use this for initialization
	void Start () {
		
	}

	/// <summary>
	/// A is the first letter, so besides itself it hides B and C rather than a letter before it.
	/// </summary>
	public void A(){
		panelA.SetActive (true);
		panelB.SetActive (false);
		panelC.SetActive (false);
	}

	public void B(){
		panelA.SetActive (false);
		panelB.SetActive (true);
		panelC.SetActive (false);
	}

	/// <summary>
	/// From C to Y, each method hides the letter before and the letter after it. For example,
	/// calling B then C hides A and B and shows C, and C also hides D, so among A to D only C
	/// remains visible.
	/// </summary>
	public void C(){
		panelB.SetActive (false);
		panelC.SetActive (true);
		panelD.SetActive (false);
	}

	public void D(){
		panelC.SetActive (false);
		panelD.SetActive (true);
		panelE.SetActive (false);
	}

	public void E(){
		panelD.SetActive (false);
		panelE.SetActive (true);
		panelF.SetActive (false);
	}

	public void F(){
		panelE.SetActive (false);
		panelF.SetActive (true);
		panelG.SetActive (false);
	}

	public void G(){
		panelF.SetActive (false);
		panelG.SetActive (true);
		panelH.SetActive (false);
	}

	public void H(){
		panelG.SetActive (false);
		panelH.SetActive (true);
		panelI.SetActive (false);
	}

	public void I(){
		panelH.SetActive (false);
		panelI.SetActive (true);
		panelJ.SetActive (false);
	}

	public void J(){
		panelI.SetActive (false);
		panelJ.SetActive (true);
		panelK.SetActive (false);
	}

	public void K(){
		panelJ.SetActive (false);
		panelK.SetActive (true);
		panelL.SetActive (false);
	}

	public void L(){
		panelK.SetActive (false);
		panelL.SetActive (true);
		panelM.SetActive (false);
	}

	public void M(){
		panelL.SetActive (false);
		panelM.SetActive (true);
		panelN.SetActive (false);
	}

	public void N(){
		panelM.SetActive (false);
		panelN.SetActive (true);
		panelO.SetActive (false);
	}

	public void O(){
		panelN.SetActive (false);
		panelO.SetActive (true);
		panelP.SetActive (false);
	}

	public void P(){
		panelO.SetActive (false);
		panelP.SetActive (true);
		panelQ.SetActive (false);
	}

	public void Q(){
		panelP.SetActive (false);
		panelQ.SetActive (true);
		panelR.SetActive (false);
	}

	public void R(){
		panelQ.SetActive (false);
		panelR.SetActive (true);
		panelS.SetActive (false);
	}

	public void S(){
		panelR.SetActive (false);
		panelS.SetActive (true);
		panelT.SetActive (false);
	}

	public void T(){
		panelS.SetActive (false);
		panelT.SetActive (true);
		panelU.SetActive (false);
	}

	public void U(){
		panelT.SetActive (false);
		panelU.SetActive (true);
		panelV.SetActive (false);
	}

	public void V(){
		panelU.SetActive (false);
		panelV.SetActive (true);
		panelW.SetActive (false);
	}

	public void W(){
		panelV.SetActive (false);
		panelW.SetActive (true);
		panelX.SetActive (false);
	}

	public void X(){
		panelW.SetActive (false);
		panelX.SetActive (true);
		panelY.SetActive (false);
	}

	public void Y(){
		panelX.SetActive (false);
		panelY.SetActive (true);
		panelZ.SetActive (false);
	}

	/// <summary>
	/// Z has no letter after it, so it hides the two before it, X and Y.
	/// </summary>
	public void Z(){
		panelX.SetActive (false);
		panelY.SetActive (false);
		panelZ.SetActive (true);
	}

	// Update is called once per frame
	void Update () {
		
	}
}
