/*
 * Plays the kick clip when a touch begins on the object named "bass_drum". Each hit sets the
 * TestAnim1 and TestAnim2 flags, calls Metronom.Clicks and sets "click" to 1, or to 2 when Next is
 * set. Click(0) and Click(1) toggle Next, and Click(2) returns the animator to 0.
 */
using UnityEngine;

public class Kick : MonoBehaviour {
	
	
	public Ray ray = new Ray();
	public RaycastHit2D hit;
		public AudioClip clip;
		private bool Next;
		/// <summary>
		/// Static so that other scripts can reach it through Kick.anim. Start overwrites it, so it
		/// refers to the last Kick initialised.
		/// </summary>
		public static  Animator anim;	
	
	
	
	
	void Start(){
		
		anim = gameObject.GetComponent<Animator>();
	}
	
	void Update ()
	{
		
		foreach (Touch touch in Input.touches) 
		{
		hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(touch.position),Vector2.zero);
			
			if (touch.phase.Equals(TouchPhase.Began) && hit.collider != null  && hit.collider.gameObject.name == "bass_drum") {
				audio.PlayOneShot(clip);		
				TestAnim1.ShowAnime = true;	
				TestAnim2.ShowAnime = true;
				Metronom.Clicks();
				if(Next == false){
				anim.SetInteger("click",1);	
			} else if(Next == true){
				anim.SetInteger("click",2);	
			}
			// Only the first new touch on the drum in a frame is handled.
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
