/*
 * Clears the "pos" bool on this object's Animator when SetAnimeFalse is called.
 */
using UnityEngine;

public class click_bass : MonoBehaviour {
	
	
	void Start () {
				
	}
	void Update () {
			
	}
	public void SetAnimeFalse(){		
		gameObject.GetComponent<Animator>().SetBool("pos", false);
	}
		
}
