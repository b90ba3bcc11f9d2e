/*
 * F12 plays Jingle7 and each of F6 to F11 stops it.
 */
using UnityEngine;

[System.Serializable]
public class Musik8 : MonoBehaviour {

	public
	
	AudioSource Jingle7;

	public void Main() {
	}

	public void Update() {
		
		if (Input.GetKeyDown(KeyCode.F6)) Jingle7.Stop();
		
		if (Input.GetKeyDown(KeyCode.F7)) Jingle7.Stop();
		
		if (Input.GetKeyDown(KeyCode.F8)) Jingle7.Stop();
		
		if (Input.GetKeyDown(KeyCode.F9)) Jingle7.Stop();
		
		if (Input.GetKeyDown(KeyCode.F10)) Jingle7.Stop();
		
		if (Input.GetKeyDown(KeyCode.F11)) Jingle7.Stop();
		
		// If the clip is already playing, pressing F12 again restarts it from the beginning.
		if (Input.GetKeyDown(KeyCode.F12)) Jingle7.Play();
		
		}
	
}
