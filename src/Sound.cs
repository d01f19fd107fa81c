/*
 * At Start, copies the inspector arrays into static fields that are readable through the class
 * name. These stay null until Start runs.
 */
using UnityEngine;

public class Sound : MonoBehaviour {

	public AudioClip[] audio_clips;
	public static AudioClip[] audio_clipsS;
	public AudioSource[] All_audio;
	public static AudioSource[] All_audioS;
	
	void Start () {
		audio_clipsS = audio_clips;
		All_audioS = All_audio;
	}
	
	void Update () {
	
	}
}
