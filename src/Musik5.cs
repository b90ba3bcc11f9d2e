/*
 * F9 plays Jingle4 and each of F6 to F8 and F10 to F12 stops it.
 */
using UnityEngine;

[System.Serializable]
public class Musik5 : MonoBehaviour {

	public
	
	AudioSource Jingle4;

	public void Main() {
	}

	public void Update() {
		
		if (Input.GetKeyDown(KeyCode.F6)) Jingle4.Stop();
		
		if (Input.GetKeyDown(KeyCode.F7)) Jingle4.Stop();
		
		if (Input.GetKeyDown(KeyCode.F8)) Jingle4.Stop();
		
		// If the clip is already playing, pressing F9 again restarts it from the beginning.
		if (Input.GetKeyDown(KeyCode.F9)) Jingle4.Play();
		
		if (Input.GetKeyDown(KeyCode.F10)) Jingle4.Stop();
		
		if (Input.GetKeyDown(KeyCode.F11)) Jingle4.Stop();
		
		if (Input.GetKeyDown(KeyCode.F12)) Jingle4.Stop();
		
		}
	
}
