/*
 * Steps this object's renderer through a fixed 46-step order of Orange and LightOrange for as long
 * as an stays true. Update starts Licht when X is released, and when C is released it sets Orange
 * and clears an. Licht reads an only at the top of each pass, so clearing an ends the loop once
 * the running pass has finished.
 */
using UnityEngine;
using System.Collections;

public class JS3 : MonoBehaviour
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
			// Each X release restarts Licht from its first step, ending any pass still running.
			an=true;
						StopAllCoroutines();
						// StartCoroutine runs Licht up to its first wait at once, so an is tested
						// in this frame; if C is released in the same frame, C clears an after
						// that test and one whole pass still plays.
						StartCoroutine (Licht ()); 
				}
	
			
		// C does not stop Licht, so the pass in progress keeps changing materials for up to 9.2 s;
		// since that pass also ends on Orange, the object still settles on Orange.
		if (Input.GetKeyUp (KeyCode.C)) 
					{
			renderer.material=Orange;
			an=false;
		}
		}
	/// <summary>
	/// Each step waits 0.2 s and then sets a material, so a pass takes 46 × 0.2 = 9.2 s, and the
	/// material showing when X is released stays for the first 0.2 s.
	/// </summary>
	IEnumerator Licht ()
	{
		while (an) 
		{
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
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
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			// Steps 18–22 are the first run of LightOrange; before it LightOrange shows only
			// singly, at steps 3, 9 and 14.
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
			// Steps 23–29 alternate Orange and LightOrange one step each, in the same order as in
			// JS4, JS5 and JS6.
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
			// Steps 30–35 hold LightOrange for six steps, or 1.2 s.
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
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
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
			yield return new WaitForSeconds (0.2f);
			renderer.material=LightOrange;
			yield return new WaitForSeconds (0.2f);
			// Step 46 is Orange, so whenever the loop ends because an is false, Orange is showing.
			renderer.material=Orange;
		}
	}
}
