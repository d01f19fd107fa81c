/*
 * Sets the IndexPos parameter on an Animator from static state. Raising ShowAnime makes the next
 * Update call ShowAnimation once, which sets IndexPos to pos plus one. End resets IndexPos to 0,
 * and EndTwo stores pos.
 */
using UnityEngine;

public class TestAnim1 : MonoBehaviour {
	private bool AnimBoll;
	public static int pos;
	public static Animator anim;
	public static bool ShowAnime;
	// Use this for initialization
	void Start () {
		anim = gameObject.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		if (ShowAnime) {
			ShowAnimation();
			ShowAnime = false;
		}
	}

	void EndTwo(int a)
	{
		pos = a;
	}

	void End()
	{
		anim.SetInteger("IndexPos", 0);
	}

	public static void ShowAnimation()
	{
		// A pos outside 0 to 4 leaves IndexPos unchanged.
		if(pos == 0)
		{
			anim.SetInteger("IndexPos", 1);
		}else if(pos == 1)
		{
			anim.SetInteger("IndexPos", 2);
		}else if(pos == 2)
		{
			anim.SetInteger("IndexPos", 3);
		}else if(pos == 3)
		{
			anim.SetInteger("IndexPos", 4);
		}else if(pos == 4)
		{
			anim.SetInteger("IndexPos", 5);
		}
	}
}
