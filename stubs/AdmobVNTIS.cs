// A plain stand-in of the ad plug-in's Unity side, not the plug-in: no ad network and nothing
// shown. Each call is handed on to the engine stand-in's AndroidJavaObject, which prints it.
using UnityEngine;

public class AdmobVNTIS : MonoBehaviour {

	public enum Rules { ALIGN_PARENT_BOTTOM, ALIGN_PARENT_LEFT, CENTER_VERTICAL }

	AndroidJavaObject jo = new AndroidJavaObject("AdmobVNTIS");

	public void showBanner () {
		jo.Call("showBanner");
	}

	public void hideBanner () {
		jo.Call("hideBanner");
	}

	public void setMargins (float left, float top) {
		jo.Call("setMargins", left, top);
	}

	// Only the first count rules are handed on.
	public void setRules (Rules[] rules, int count) {
		object[] args = new object[count];
		System.Array.Copy(rules, args, count);
		jo.Call("setRules", args);
	}
}

public class AdmobVNTIS_Interstitial : MonoBehaviour {

	public static AndroidJavaObject jo = new AndroidJavaObject("AdmobVNTIS_Interstitial");

	public void showInterstitial () {
		jo.Call("showInterstitial");
	}
}
