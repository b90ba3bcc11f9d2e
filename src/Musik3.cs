/*
 * F7 plays Jingle2 and each of F6 and F8 to F12 stops it.
 */
using UnityEngine;

[System.Serializable]
public class Musik3 : MonoBehaviour {

	public
	
	AudioSource Jingle2;

	public void Main() {
	}

	public void Update() {
		
		if (Input.GetKeyDown(KeyCode.F6)) Jingle2.Stop();
		
		// If the clip is already playing, pressing F7 again restarts it from the beginning.
		if (Input.GetKeyDown(KeyCode.F7)) Jingle2.Play();
		
		if (Input.GetKeyDown(KeyCode.F8)) Jingle2.Stop();
		
		if (Input.GetKeyDown(KeyCode.F9)) Jingle2.Stop();
		
		if (Input.GetKeyDown(KeyCode.F10)) Jingle2.Stop();
		
		if (Input.GetKeyDown(KeyCode.F11)) Jingle2.Stop();
		
		if (Input.GetKeyDown(KeyCode.F12)) Jingle2.Stop();
		
		}
	
}
