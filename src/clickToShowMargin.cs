/*
 * On click, passes margins of 0.3 and 0.3 to the banner's setMargins.
 */
using UnityEngine;

public class clickToShowMargin : MonoBehaviour {
	
	private AdmobVNTIS admob;
	
	void Start(){
		this.admob = (AdmobVNTIS)(GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS"));
	}

	void  OnMouseDown (){
		admob.setMargins(0.3f, 0.3f);
	}
}
