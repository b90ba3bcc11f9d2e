/*
 * Releasing O restarts Licht, which writes Color_A02 or LightYellow to this object's renderer
 * every 0.2 or 0.4 s through a 7.4 s pass and repeats while an is true. Releasing L writes
 * Color_A02 and clears an; Licht is not stopped, so the pass under way finishes, ending on
 * Color_A02, before the loop check exits.
 */
using UnityEngine;
using System.Collections;

public class TALTAREL9 : MonoBehaviour {
	
	public Material LightYellow;
	public Material Color_A02;
	public bool an;
	
	void Update () {
		if (Input.GetKeyUp (KeyCode.O)) {
			an=true;
			// Every O release restarts Licht, ending any pass still running on the same renderer.
			StopAllCoroutines();
			StartCoroutine(Licht());
		}
		// Example: L at 4.2 s into a pass; LightYellow returns at 4.8 s and holds to 6.2 s, then
		// blinks three times before Licht ends at 7.4 s.
		if (Input.GetKeyUp (KeyCode.L)) {
			GetComponent<Renderer>().material=Color_A02;
			an=false;
		}
	}
	
	IEnumerator Licht () {
		// One pass takes 18×0.2s + 6×0.4s + 7×0.2s = 7.4s, matching TALTAREL7 and TALTAREL8. Unlike those
		// two, this pass lights first.
		while(an) {
			// LightYellow shows at 0.2–0.4, 0.8–1.0 and 1.4–1.6 s, then four Color_A02 writes keep
			// the object dark from 1.6 s to 2.4 s.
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
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Color_A02;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Color_A02;
			yield return new WaitForSeconds(0.2f);
			
			// From 2.4 s the 0.6 s rhythm resumes: LightYellow at 2.4–2.6, 3.0–3.2 and 3.6–4.0 s,
			// the last one held over into the first 0.4 s step.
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
			yield return new WaitForSeconds(0.4f);
			// The first two 0.4 s steps write Color_A02, so the long LightYellow hold runs only
			// 4.8–6.2 s, the latest start of the three TALTAREL scripts.
			GetComponent<Renderer>().material=Color_A02;
			yield return new WaitForSeconds(0.4f);
			GetComponent<Renderer>().material=Color_A02;
			yield return new WaitForSeconds(0.4f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.4f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.4f);
			GetComponent<Renderer>().material=LightYellow;
			yield return new WaitForSeconds(0.4f);
			GetComponent<Renderer>().material=LightYellow;
			// Same closing seven steps as TALTAREL7 and TALTAREL8, so all three end each pass
			// blinking in step.
			yield return new WaitForSeconds(0.2f); GetComponent<Renderer>().material=Color_A02;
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
