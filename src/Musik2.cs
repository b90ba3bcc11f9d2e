/*
 * F6 plays Jingle1 and each of F7 to F12 stops it.
 */
using UnityEngine;

[System.Serializable]
public class Musik2 : MonoBehaviour {

	public
	
	AudioSource Jingle1;

	public void Main() {
	}

	public void Update() {
		
		// If the clip is already playing, pressing F6 again restarts it from the beginning.
		if (Input.GetKeyDown(KeyCode.F6)) Jingle1.Play();
		
		if (Input.GetKeyDown(KeyCode.F7)) Jingle1.Stop();
		
		if (Input.GetKeyDown(KeyCode.F8)) Jingle1.Stop();
		
		if (Input.GetKeyDown(KeyCode.F9)) Jingle1.Stop();
		
		if (Input.GetKeyDown(KeyCode.F10)) Jingle1.Stop();
		
		if (Input.GetKeyDown(KeyCode.F11)) Jingle1.Stop();
		
		if (Input.GetKeyDown(KeyCode.F12)) Jingle1.Stop();
		
		}
	
}
