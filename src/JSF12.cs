/*
 * Releasing V restarts Licht, a loop of twenty 0.1 s steps that keeps this object's renderer
 * mostly on LightYellow with three short Color_E01 dips, the same pattern as JSF10 and JSF11.
 * Releasing B runs both B blocks in one frame: Licht2 starts, then Color_E01 is written and an
 * cleared; because an is checked only at each loop's top, Licht and Licht2 each finish their
 * current pass.
 */
using UnityEngine;
using System.Collections;

public class JSF12 : MonoBehaviour {
	
	public Material LightYellow;
	public Material Color_E01;
	public bool an;
	
	// ================================================4Schlüsseidrücken

	void Update () {
		if (Input.GetKeyUp (KeyCode.V)) {
			an=true;
			// Every V release restarts Licht, ending any pass still running on the same renderer.
			StopAllCoroutines();
			StartCoroutine(Licht());
		}
		if (Input.GetKeyUp (KeyCode.B)) {
			an=true;
			// Licht2 runs to its first wait before an is cleared below, so it completes one pass
			// of three Color_E01 writes over 0.3 s and ends.
			StartCoroutine(Licht2());
		}
		if (Input.GetKeyUp (KeyCode.B)) {
			GetComponent<Renderer>().material=Color_E01;
			an=false;
		}
	}
	
	IEnumerator Licht () {
		while(an) {
			// Lit 0.1–0.8 s, dark 0.8–0.9, 1.0–1.1 and 1.2–1.3 s, lit from 1.3 s through the end
			// of the pass; the next pass starts with LightYellow as well, so the light is unbroken
			// until 2.8 s.
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=Color_E01;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=Color_E01;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=Color_E01;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=LightYellow;
		}
		// Restores Color_E01 once Licht sees an false at a pass boundary; B at 0.3 s into a pass
		// leaves LightYellow being written until 2.0 s, then this line runs.
		GetComponent<Renderer>().material=Color_E01;
	} 
	IEnumerator Licht2 () {
		while(an) {
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=Color_E01;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=Color_E01;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=Color_E01;
			
		}
	} 
	
	void Main () {
		an=false;
	}
}
