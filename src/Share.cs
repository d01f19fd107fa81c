/*
 * Plays this object's audio source whenever its collider is clicked.
 */
using UnityEngine;

public class Share : MonoBehaviour {
	
	
	void OnMouseDown(){
		audio.Play();
		
	}	
}
