/*
 * Holds the static Animator whose "Sound" integer MenuScript sets. It provides methods that set
 * the drum animators' "click" to 1, scale the animation speed from Tempo.sprite_temp_number, play
 * a clip by index, and reset "Sound" to 0 while calling showInterstitial.
 */
using UnityEngine;

public class Sounds1 : MonoBehaviour
{
	
	public static Animator anim;	
	
	public AudioClip[] clips;
	
	void Start()  {

		anim = gameObject.GetComponent<Animator>();
		
	}
	
	void Update ()
	{
			
	}	
	public void ShowAnime_Bas(){
		Kick.anim.SetInteger("click",1);		
	}
	public void ShowAnime_HiHet(){
		HiHat.anim.SetInteger("click",1);	
		
	}
	public void ShowAnime_Snare(){
		Snare.anim.SetInteger("click",1);	
	}
	
	/// <summary>
	/// A tempo index from 0 to 4 maps to a speed of 1.33, 1.5, 1.67, 1.83 or 2.0. Any other index
	/// leaves the speed at 1.0. Example: index 2 gives 1.67.
	/// </summary>
	public static void SetSpeedAnimation(){
	 int numberspeed = Tempo.sprite_temp_number;
	 float speed = 1.0f;
		if (numberspeed == 0)
		{
			speed = 1.33f;
		}
		else if (numberspeed == 1)
		{
			speed = 1.5f;
		}
		else if (numberspeed == 2)
		{
			speed = 1.67f;
		}
		else if (numberspeed == 3)
		{
			speed = 1.83f;
		}
		else if (numberspeed == 4)
		{
			speed = 2.0f;
		}
		anim.speed = speed;
	}
	
	void StartAudio(int i)
	{
		// Sets the speed to 1.2, replacing any tempo-based speed until SetSpeedAnimation runs
		// again.
		anim.speed = 1.2f;
		// i must index into clips, or an index exception is thrown.
		audio.PlayOneShot(clips[i]);
	}
	void EndAnim()
	{
		anim.SetInteger("Sound", 0);
		AdmobVNTIS_Interstitial.jo.Call("showInterstitial");
	}
	
}
