/*
 * On click, shows the banner and writes 0.3 times the screen width and height into this object's
 * GUIText.
 */
using UnityEngine;

public class clickToShowBanner : MonoBehaviour {
	
	private AdmobVNTIS admob;
	
	void Start(){
		this.admob = (AdmobVNTIS)(GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS"));
	}

	void  OnMouseDown (){
		admob.showBanner();
        this.guiText.text =  (0.3 * Screen.width) + " "  + (0.3 * Screen.height);
	}
}
