/*
 * Plays an animation on one of twenty-six letter buttons. Each letter method sets the "muncul"
 * trigger on that letter's Animator and does nothing else. What the trigger starts is defined by
 * each Animator controller. A trigger stays set until a transition consumes it, so calling the
 * same method twice before that has the effect of a single call. Start and Update are empty.
 */
using UnityEngine;

public class hurufbesar : MonoBehaviour {

	/// <summary>
	/// These Animators are assigned in the inspector, one per letter. Calling a method whose field
	/// is unassigned throws, but the other methods still work.
	/// </summary>
	public Animator buttonA;
	public Animator buttonB;
	public Animator buttonC;
	public Animator buttonD;
	public Animator buttonE;
	public Animator buttonF;
	public Animator buttonG;
	public Animator buttonH;
	public Animator buttonI;
	public Animator buttonJ;
	public Animator buttonK;
	public Animator buttonL;
	public Animator buttonM;
	public Animator buttonN;
	public Animator buttonO;
	public Animator buttonP;
	public Animator buttonQ;
	public Animator buttonR;
	public Animator buttonS;
	public Animator buttonT;
	public Animator buttonU;
	public Animator buttonV;
	public Animator buttonW;
	public Animator buttonX;
	public Animator buttonY;
	public Animator buttonZ;

	// Use this for initialization
	void Start () {
		
	}

	/// <summary>
	/// The trigger name must match a trigger parameter in each controller exactly. If it does not
	/// exist, Unity logs a warning and nothing plays.
	/// </summary>
	public void A(){
		buttonA.SetTrigger ("muncul");
	}
	public void B(){
		buttonB.SetTrigger ("muncul");
	}
	public void C(){
		buttonC.SetTrigger ("muncul");
	}
	public void D(){
		buttonD.SetTrigger ("muncul");
	}
	public void E(){
		buttonE.SetTrigger ("muncul");
	}
	public void F(){
		buttonF.SetTrigger ("muncul");
	}
	public void G(){
		buttonG.SetTrigger ("muncul");
	}
	public void H(){
		buttonH.SetTrigger ("muncul");
	}
	public void I(){
		buttonI.SetTrigger ("muncul");
	}
	public void J(){
		buttonJ.SetTrigger ("muncul");
	}
	public void K(){
		buttonK.SetTrigger ("muncul");
	}
	public void L(){
		buttonL.SetTrigger ("muncul");
	}
	public void M(){
		buttonM.SetTrigger ("muncul");
	}
	public void N(){
		buttonN.SetTrigger ("muncul");
	}
	public void O(){
		buttonO.SetTrigger ("muncul");
	}
	public void P(){
		buttonP.SetTrigger ("muncul");
	}
	public void Q(){
		buttonQ.SetTrigger ("muncul");
	}
	public void R(){
		buttonR.SetTrigger ("muncul");
	}
	public void S(){
		buttonS.SetTrigger ("muncul");
	}
	public void T(){
		buttonT.SetTrigger ("muncul");
	}
	public void U(){
		buttonU.SetTrigger ("muncul");
	}
	public void V(){
		buttonV.SetTrigger ("muncul");
	}
	public void W(){
		buttonW.SetTrigger ("muncul");
	}
	public void X(){
		buttonX.SetTrigger ("muncul");
	}
	public void Y(){
		buttonY.SetTrigger ("muncul");
	}
	public void Z(){
		buttonZ.SetTrigger ("muncul");
	}

	// Update is called once per frame
	void Update () {
		
	}
}
