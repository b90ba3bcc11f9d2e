/*
 * Plays audioSource when F6 is released, first making sound its clip if one is assigned.
 */
using UnityEngine;

[System.Serializable]
public class Musik : MonoBehaviour {
	
	public AudioSource  audioSource;
	public AudioClip  sound;
	
	public virtual void Update () {
		if (Input.GetKeyUp(KeyCode.F6))
		{
	    	if(sound)
	        	audioSource.clip = sound;
			audioSource.Play();
		}
	}

	public virtual void Main () {}
}
