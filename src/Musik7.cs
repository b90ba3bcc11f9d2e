/*
 * F11 plays Jingle6 and each of F6 to F10 and F12 stops it.
 */
using UnityEngine;

[System.Serializable]
public class Musik7 : MonoBehaviour {

	public
	
	AudioSource Jingle6;

	public void Main() {
	}

	public void Update() {
		
		if (Input.GetKeyDown(KeyCode.F6)) Jingle6.Stop();
		
		if (Input.GetKeyDown(KeyCode.F7)) Jingle6.Stop();
		
		if (Input.GetKeyDown(KeyCode.F8)) Jingle6.Stop();
		
		if (Input.GetKeyDown(KeyCode.F9)) Jingle6.Stop();
		
		if (Input.GetKeyDown(KeyCode.F10)) Jingle6.Stop();
		
		// If the clip is already playing, pressing F11 again restarts it from the beginning.
		if (Input.GetKeyDown(KeyCode.F11)) Jingle6.Play();
		
		if (Input.GetKeyDown(KeyCode.F12)) Jingle6.Stop();
		
		}
	
}
