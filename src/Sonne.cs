/*
 * While T is held the light's intensity is 0.5, and while Z is held it is 0.
 */
using UnityEngine;

[System.Serializable]
public class Sonne : MonoBehaviour {

	public
	
	bool an;

	public void Main() {
		an = false;
	}

	public void Update() {
		
		if (Input.GetKey(KeyCode.T)) {
			light.intensity = 0.5f;
			an = false;
		}
		
		
		if (Input.GetKey(KeyCode.Z)) {
			light.intensity = 0;
			an = false;
		}
		
		
		}
	
}
