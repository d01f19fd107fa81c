using UnityEngine;

public class clicktoloadinterstitial : MonoBehaviour {
	
	private AdmobVNTIS_Interstitial interstitial;
	
	void Start(){
		// Found by object name and component name string; renaming either leaves interstitial null.
		this.interstitial = (AdmobVNTIS_Interstitial)(GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial"));
	}

	void  OnMouseDown (){
		interstitial.showInterstitial();
	}
}
