/*
 * Runs the same X/C blink scheme as JS1 on this renderer, but with its own order of LightOrange
 * and Orange steps. Releasing X starts Licht, and releasing C sets Orange and clears an. Licht
 * checks an only before each pass. A pass is 46 steps of 0.2 s, 9.2 s in total, which matches
 * JS1's step count and length. Components started by one X release therefore change material in
 * step, up to frame timing.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class JS2 : MonoBehaviour {
	public Material LightOrange;
	public Material Orange;
	/// <summary>
	/// Loop flag shared by Update and Licht. Licht only reads it.
	/// </summary>
	public bool an;
	public virtual void Update() {
		// Uses X and C like JS1. Each X release restarts Licht from its first step, ending the pass
		// still running.
		if (Input.GetKeyUp (KeyCode.X)) {	
			an = true;
			// This ends the earlier Licht so that the new pass does not interleave with it on the
			// same renderer.
			StopAllCoroutines();
			StartCoroutine(Licht());	
		}	
		if (Input.GetKeyUp (KeyCode.C)) {
			// The running pass is not stopped. A C release 4.0 s in (20 steps done) leaves 26
			// steps, 5.2 s, of switching before the loop exits.
			renderer.material = Orange;
			an = false;
		}
		}	
	public virtual IEnumerator Licht() {
		while (an) {
			// StartCoroutine returns with Licht already inside the loop, waiting here. The first
			// visible step, Orange, follows 0.2 s later.
			yield return new WaitForSeconds (0.2f);
			renderer.material = Orange;
			yield return new WaitForSeconds (0.2f);
			// The first LightOrange comes at step 2, 0.4 s into a pass, whereas JS1 shows
			// LightOrange at step 1, 0.2 s in.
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
			renderer.material = Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material = LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material = Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material = LightOrange;
			yield return new WaitForSeconds (0.2f);
			// The pass ends on Orange, which is the material left after an turns false.
			renderer.material = Orange;
		}
		}
	public virtual void Main() {
		// A running Licht stops after its current pass.
		an = false;	
	}
}
