using UnityEngine;

public class clickToShowBanner : MonoBehaviour {
	
	private AdmobVNTIS x;
	
	void Start(){
		this.x = (AdmobVNTIS)(GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS"));
	}

	void  OnMouseDown (){
		x.showBanner();
        // Shows 30% of the screen size in pixels; 1080x1920 prints about "324 576".
        this.guiText.text =  (0.3 * Screen.width) + " "  + (0.3 * Screen.height);
	}
}
