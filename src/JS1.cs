/*
 * Blinks this object's renderer between LightOrange and Orange. Releasing X starts the Licht
 * coroutine, and releasing C sets Orange and clears an. Licht repeats a fixed pass of 46 steps,
 * each a 0.2 s wait followed by a material assignment, so one pass lasts 9.2 s. The an flag is the
 * only state Update and Licht share, and Licht reads it only before each pass.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class JS1 : MonoBehaviour {
	public Material LightOrange;
	public Material Orange;
	/// <summary>
	/// Loop flag. Update and Main set it; Licht only reads it.
	/// </summary>
	public bool an;
	public virtual void Update() {
		// Uses X and C, not V and B. Every X release restarts Licht from its first step, ending the
		// pass still running.
		if( Input.GetKeyUp(KeyCode.X))
	{	an = true;
		StopAllCoroutines();
		// StartCoroutine runs Licht up to its first wait inside this call, so an must already be
		// true here or the loop body is skipped and the coroutine ends at once.
		StartCoroutine(Licht());
	}
		if( Input.GetKeyUp(KeyCode.C))
		{
	// Licht is not stopped here, so a pass already running keeps switching materials until it
	// completes. Example: C released 1.0 s into a pass (5 steps done) leaves 41 steps, about 8.2
	// s, before the loop sees an false.
	renderer.material = Orange;
		an = false;
		}
		}
	public virtual IEnumerator Licht() {
		while( an){
	
	// The first material change comes 0.2 s after a restart, and the previous material stays until
	// then.
	yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.2f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.2f);
		// Every pass ends on Orange, so the renderer rests on Orange once the loop exits.
		renderer.material = Orange;
	}
		}
	public virtual void Main() {
		// Clearing the flag lets a running Licht finish its current pass and then stop.
		an = false;	
	}
}
