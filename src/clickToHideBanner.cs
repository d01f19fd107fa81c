using UnityEngine;

public class clickToHideBanner : MonoBehaviour {

	private AdmobVNTIS x;
	
	void Start(){
		// Needs an active object named AdmobVNTISObject holding AdmobVNTIS when Start runs.
		this.x = (AdmobVNTIS)(GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS"));
	}

	void  OnMouseDown (){
		x.hideBanner();
	}
}
