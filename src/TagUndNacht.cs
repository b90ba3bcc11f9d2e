/*
 * Releasing T enables Sunny3 and disables MoonShine, and releasing Z does the reverse.
 */
using UnityEngine;

[System.Serializable]
public class TagUndNacht : MonoBehaviour {

	public
	
	Skybox Sunny3;
	
	public Skybox MoonShine;

	public void Main() {
	}

	public void Update() {
		
		if (Input.GetKeyUp(KeyCode.T)) {
			Sunny3.enabled = true;
			MoonShine.enabled = false;
		}
		
		if (Input.GetKeyUp(KeyCode.Z)) {
			Sunny3.enabled = false;
			MoonShine.enabled = true;
		}}
		
		
	
}
