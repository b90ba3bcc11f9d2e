/*
 * Pressing N starts particlePlayer1, and releasing M stops it.
 */
using UnityEngine;

[System.Serializable]
public class Nebel : MonoBehaviour {

	public
	
	ParticleSystem particlePlayer1;

	public void Main() {
	}

	public void Update() {
		
		if (Input.GetKeyDown(KeyCode.N)) {
			particlePlayer1.Play();
		}
		
		if (Input.GetKeyUp(KeyCode.M)) {
			particlePlayer1.Stop();
		}
		
		}
	
}
