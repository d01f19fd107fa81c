using UnityEngine;

public class clickToShowRules : MonoBehaviour {
	
	private AdmobVNTIS x;
	
	void Start(){
		this.x = (AdmobVNTIS)(GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS"));
	}

	void  OnMouseDown (){
		AdmobVNTIS.Rules[] rs = new AdmobVNTIS.Rules[2];
		rs[0] = AdmobVNTIS.Rules.ALIGN_PARENT_LEFT;
		rs[1] = AdmobVNTIS.Rules.CENTER_VERTICAL;
		// The count comes from rs.Length, so it always matches the two filled rules.
		x.setRules(rs, rs.Length);
	}
}
