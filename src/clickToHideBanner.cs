/*
 * On click, hides the banner through the AdmobVNTIS component found on "AdmobVNTISObject".
 */
using UnityEngine;

public class clickToHideBanner : MonoBehaviour {

	private AdmobVNTIS admob;
	
	void Start(){
		// If no object has that name, Find returns null and this line throws.
		this.admob = (AdmobVNTIS)(GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS"));
	}

	void  OnMouseDown (){
		admob.hideBanner();
	}
}
