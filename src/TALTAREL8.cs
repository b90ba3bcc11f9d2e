/*
 * Releasing O restarts Licht, a 7.4 s loop of Color_A02 and LightYellow writes to this object's
 * renderer that repeats while an is true. Releasing L writes Color_A02 and clears an, but Licht is
 * left running until its current pass reaches the end, where the final step writes Color_A02 and
 * the loop check exits.
 */
using UnityEngine;
using System.Collections;

public class TALTAREL8 : MonoBehaviour {
	
	public Material LightYellow;
	public Material Color_A02;
	public bool an;
	
	// ================================================4Schlüsseidrücken
	
	void Update () {
		if (Input.GetKeyUp (KeyCode.O)) {
			an=true;
			// Every O release restarts Licht, ending any pass still running on the same renderer.
			StopAllCoroutines();
			StartCoroutine(Licht());
		}
		// Example: L at 1.1 s into a pass; LightYellow still shows 1.6–1.8, 2.2–2.4, 2.8–3.0,
		// 3.4–3.6 and 4.4–6.2 s, then blinks three more times before the pass ends at 7.4 s.
		if (Input.GetKeyUp (KeyCode.L)) {
			GetComponent<Renderer>().material=Color_A02;
			an=false;
		}
	}
	// ================================================Korutuns++++++++++
	
	IEnumerator Licht () {
		// One pass takes 18×0.2s + 6×0.4s + 7×0.2s = 7.4s, the same as TALTAREL7 and TALTAREL9 on the same
		// keys.
		while(an) {
			// The first 18 steps give an even rhythm: LightYellow for 0.2 s every 0.6 s, starting
			// at 0.4, 1.0, 1.6, 2.2, 2.8 and 3.4 s.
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
			GetComponent<Renderer>().material=Color_A02;
			
			// This first 0.4 s step writes Color_A02, so the long LightYellow hold runs 4.4–6.2 s,
			// starting 0.4 s after TALTAREL7's and 0.4 s before TALTAREL9's.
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
			yield return new WaitForSeconds(0.4f);
			GetComponent<Renderer>().material=LightYellow;
			
			// Same closing seven steps as TALTAREL7 and TALTAREL9: LightYellow at 6.4–6.6, 6.8–7.0
			// and 7.2–7.4 s, ending on Color_A02 at 7.4 s.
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
