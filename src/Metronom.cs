using UnityEngine;

public class Metronom : MonoBehaviour {
	
	// Each drum hit clicks the metronome: Sound's first source plays its first clip.
	public static void Clicks(){
		Sound.All_audioS[0].PlayOneShot(Sound.audio_clipsS[0]);
	}
}
