/*
 * F10 plays Jingle5 and each of F6 to F9, F11 and F12 stops it.
 */
using UnityEngine;

[System.Serializable]
public class Musik6 : MonoBehaviour {

	public
	
	AudioSource Jingle5;

	public void Main() {
	}

	public void Update() {
		
		if (Input.GetKeyDown(KeyCode.F6)) Jingle5.Stop();
		
		if (Input.GetKeyDown(KeyCode.F7)) Jingle5.Stop();
		
		if (Input.GetKeyDown(KeyCode.F8)) Jingle5.Stop();
		
		if (Input.GetKeyDown(KeyCode.F9)) Jingle5.Stop();
		
		// If the clip is already playing, pressing F10 again restarts it from the beginning.
		if (Input.GetKeyDown(KeyCode.F10)) Jingle5.Play();
		
		if (Input.GetKeyDown(KeyCode.F11)) Jingle5.Stop();
		
		if (Input.GetKeyDown(KeyCode.F12)) Jingle5.Stop();
		
		}
	
}
