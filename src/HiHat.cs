/*
 * Each frame, checks every touch; the first touch that begins over the object named "hi_hat" plays
 * the clip, sets the TestAnim1 and TestAnim2 ShowAnime flags and calls Metronom.Clicks. That tap
 * also sets the animator's "click" integer to 1, or to 2 when Next is true. Click(0) and Click(1)
 * set Next, and Click(2) resets "click" to 0 and clears Next.
 */
using UnityEngine;

public class HiHat : MonoBehaviour {
		
	public Ray2D ray = new Ray2D();
	public RaycastHit2D hit;

		public AudioClip clip;
		private bool Next;
		/// <summary>
		/// Static so that Sounds1 can set "click" through HiHat.anim; it holds the Animator of
		/// whichever HiHat ran Start last.
		/// </summary>
		public static  Animator anim;
	
	void Start () 
	{
		anim = gameObject.GetComponent<Animator>();
	}
	
	void Update ()
	{
	
	foreach (Touch touch in Input.touches) 
		{
			hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(touch.position),Vector2.zero);
						
			
			
			if (touch.phase.Equals(TouchPhase.Began) && hit.collider != null && hit.collider.gameObject.name == "hi_hat") {
				audio.PlayOneShot(clip);	
				TestAnim1.ShowAnime = true;
	            TestAnim2.ShowAnime = true;
				Metronom.Clicks();
			if(Next == false){
			anim.SetInteger("click",1);	
			} else if(Next == true){
			anim.SetInteger("click",2);	
			}
			// Stops after the first matching touch, so two taps on the hi-hat in one frame trigger
			// it once.
			break;		
			}			
		}
	}
	 private void Click(int p) {
     switch (p)
     {
         case 0: Next = false;
                 break;
         case 1: Next = true;
                 break; 
         case 2:
					anim.SetInteger("click",0);	
					Next = false;
                 break;                   		 
         default: break;
     }           
   }
}
