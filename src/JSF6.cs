/*
 * Blinks this renderer between Green and LightGreen. Releasing V restarts Licht. Releasing B sets
 * Green, clears an and runs one 0.3 s Licht2 pass that assigns only Green. Licht's 0.8 s pass has
 * eight 0.1 s steps and begins and ends on LightGreen.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class JSF6 : MonoBehaviour {
	public Material LightGreen;
	public Material Green;
	public bool an;
	public virtual void Update() {
		if( Input.GetKeyUp(KeyCode.V))
	{	an = true;
		StopAllCoroutines();
		StartCoroutine(Licht());
	}
		if( Input.GetKeyUp(KeyCode.B))
	{	an = true;
		StartCoroutine(Licht2());
	}
		if( Input.GetKeyUp(KeyCode.B)){
	renderer.material = Green;
		an = false;
		}
		}
	public virtual IEnumerator Licht() {
		while( an){
	
	yield return new WaitForSeconds (0.1f);
		renderer.material = LightGreen;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Green;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Green;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Green;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Green;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Green;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Green;
		yield return new WaitForSeconds (0.1f);
		// This LightGreen runs into the next pass's first LightGreen, so between passes the light
		// stays on for two steps, from 0.8 to 1.0 s.
		renderer.material = LightGreen;
		}
		// The pass ends lit, so this resets the renderer to Green once an is false.
		renderer.material = Green;
		}
	public virtual IEnumerator Licht2() {
		while( an){
	
	yield return new WaitForSeconds (0.1f);
		renderer.material = Green;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Green;		
		yield return new WaitForSeconds (0.1f);
		renderer.material = Green;
		}
		}
	public virtual void Main() {
		an = false;	
	}
}
