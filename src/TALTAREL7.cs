/*
 * Releasing O restarts Licht, which switches this object's renderer between Color_A02 and
 * LightYellow through a fixed 7.4 s pass, looping while an is true. Releasing L sets Color_A02 and
 * clears an without stopping Licht; because an is read only at the top of the loop, the pass under
 * way runs to its end. Every pass ends on Color_A02, so that is where the object rests afterwards.
 */
using UnityEngine;
using System.Collections;

public class TALTAREL7 : MonoBehaviour {
	
	public Material LightYellow;
	public Material Color_A02;
	public bool an;
	
	// ================================================4Schlüsseidrücken
	
	void Update () {
		if (Input.GetKeyUp (KeyCode.O)) {
			an=true;
			// Every O release restarts Licht, ending any pass still writing the same renderer.
			StopAllCoroutines();
			StartCoroutine(Licht());
		}
		// Example: L at 3.0 s into a pass sets Color_A02 at once, yet Licht still writes
		// LightYellow at 3.4 s and holds it from 4.0 s to 6.2 s before the pass ends at 7.4 s.
		if (Input.GetKeyUp (KeyCode.L)) {
			GetComponent<Renderer>().material=Color_A02;
			an=false;
		}
	}
	// ================================================Korutuns++++++++++
	
	IEnumerator Licht () {
		// One pass takes 18×0.2s + 6×0.4s + 7×0.2s = 7.4s, the same as TALTAREL8 and TALTAREL9, which use
		// the same keys.
		while(an) {
			// In the first 18 steps, LightYellow shows 0.6–0.8, 1.2–1.4, 1.8–2.2, 2.8–3.0 and
			// 3.4–3.6 s into the pass.
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Color_A02;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Color_A02;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=LightYellow;
			
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Color_A02;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Color_A02;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=LightYellow;
			
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Color_A02;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Color_A02;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=LightYellow;
			
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Color_A02;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Color_A02;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Color_A02;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Color_A02;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Color_A02;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Color_A02;
			
			// Six 0.4 s steps hold LightYellow from 4.0 s to 6.2 s; the matching hold starts at
			// 4.4 s in TALTAREL8 and 4.8 s in TALTAREL9, and all three end at 6.2 s.
			yield return new WaitForSeconds(0.4f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.4f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.4f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.4f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.4f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.4f);
			GetComponent<Renderer>().material=LightYellow;
			
			// These last seven steps equal those of TALTAREL8 and TALTAREL9, so after the same O
			// release all three blink in step from 6.2 s to 7.4 s.
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Color_A02;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Color_A02;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Color_A02;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Color_A02;
			
		}
	} 
	
	void Main () {
		an=false;
	}

}
