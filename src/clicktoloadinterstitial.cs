using UnityEngine;

public class clicktoloadinterstitial : MonoBehaviour {
	
	private AdmobVNTIS_Interstitial x;
	
	void Start(){
		// Found by object name and component name string; renaming either leaves x null.
		this.x = (AdmobVNTIS_Interstitial)(GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial"));
	}

	void  OnMouseDown (){
		x.showInterstitial();
	}
}
