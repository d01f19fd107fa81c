/*
 * On click, sends two layout rules, ALIGN_PARENT_LEFT and CENTER_VERTICAL, to the banner with
 * their count.
 */
using UnityEngine;

public class clickToShowRules : MonoBehaviour {
	
	private AdmobVNTIS admob;
	
	void Start(){
		// If no object named "AdmobVNTISObject" exists, Find returns null and Start throws.
		this.admob = (AdmobVNTIS)(GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS"));
	}

	void  OnMouseDown (){
		AdmobVNTIS.Rules[] rs = new AdmobVNTIS.Rules[2];
		rs[0] = AdmobVNTIS.Rules.ALIGN_PARENT_LEFT;
		rs[1] = AdmobVNTIS.Rules.CENTER_VERTICAL;
		admob.setRules(rs, rs.Length);
	}
}
