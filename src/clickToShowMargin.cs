using UnityEngine;

public class clickToShowMargin : MonoBehaviour {
	
	private AdmobVNTIS x;
	
	void Start(){
		this.x = (AdmobVNTIS)(GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS"));
	}

	void  OnMouseDown (){
		// Both margins are 0.3; repeated clicks set the same values again.
		x.setMargins(0.3f, 0.3f);
	}
}
