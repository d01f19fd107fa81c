/*
 * On click, sets the banner margins to 0.1 and 0.0, then sends the single rule
 * ALIGN_PARENT_BOTTOM.
 */
using UnityEngine;

public class clickToShowMarginAndThenAlign : MonoBehaviour {
	
	private AdmobVNTIS admob;
	
	void Start(){
		this.admob = (AdmobVNTIS)(GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS"));
	}

	void  OnMouseDown (){
		admob.setMargins(0.1f, 0.0f);
		AdmobVNTIS.Rules[] rs = new AdmobVNTIS.Rules[1];
		rs[0] = AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM;
		// Passing rs.Length keeps the count equal to the array's size.
		admob.setRules(rs, rs.Length);
	}
}
