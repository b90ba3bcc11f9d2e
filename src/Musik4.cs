/*
 * F8 plays Jingle3 and each of F6, F7 and F9 to F12 stops it.
 */
using UnityEngine;

[System.Serializable]
public class Musik4 : MonoBehaviour {

	public
	
	AudioSource Jingle3;

	public void Main() {
	}

	public void Update() {
		
		if (Input.GetKeyDown(KeyCode.F6)) Jingle3.Stop();
		
		if (Input.GetKeyDown(KeyCode.F7)) Jingle3.Stop();
		
		// If the clip is already playing, pressing F8 again restarts it from the beginning.
		if (Input.GetKeyDown(KeyCode.F8)) Jingle3.Play();
		
		if (Input.GetKeyDown(KeyCode.F9)) Jingle3.Stop();
		
		if (Input.GetKeyDown(KeyCode.F10)) Jingle3.Stop();
		
		if (Input.GetKeyDown(KeyCode.F11)) Jingle3.Stop();
		
		if (Input.GetKeyDown(KeyCode.F12)) Jingle3.Stop();
		
		}
	
}
