/*
 * Cycles this object's renderer through a 46-step order of Orange and LightOrange, 0.2 s per step,
 * while an is true. Update restarts Licht when X is released, and when C is released it sets
 * Orange and clears an. Because Licht checks an only before each 9.2 s pass, C takes full effect
 * only once the pass in progress ends, on Orange.
 */
using UnityEngine;
using System.Collections;

public class JS6 : MonoBehaviour
{

	public Material LightOrange;
	public Material Orange;
	public bool an;

	void Main ()
	{
		an=false;
	}

	void Update ()
	{
		if (Input.GetKeyUp (KeyCode.X)) 
					{
			an=true;
						// Each X release restarts Licht from its first step, ending any pass still running.
						StopAllCoroutines();
						// StartCoroutine executes Licht as far as its first wait now, while an is
						// true, so C released in this same frame still lets one full pass run.
						StartCoroutine (Licht ()); 
				}
	
			
		// The running Licht is not stopped here; it keeps setting materials until step 46, whose
		// Orange matches the one set now.
		if (Input.GetKeyUp (KeyCode.C)) 
					{
			renderer.material=Orange;
			an=false;
		}
		}
	IEnumerator Licht ()
	{
		// The only read of an in the loop: a change made mid-pass takes effect at the next pass
		// boundary.
		while (an) 
		{
			// Wait-then-set means the first 0.2 s after X keeps the old material; 46 steps × 0.2 s
			// gives a 9.2 s pass.
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);		
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			// Steps 6–22, seventeen steps or 3.4 s, are all LightOrange, after five Orange steps
			// at the start.
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			// Steps 23–29 alternate Orange and LightOrange, the same as the matching steps in JS3,
			// JS4 and JS5.
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			// Steps 30–32 are LightOrange and steps 33–38 are Orange.
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);		
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			// Steps 39–46 alternate and finish on Orange, so a pass left to run out after C ends
			// on the Orange that C set.
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
		}
	}
}
