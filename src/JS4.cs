/*
 * Flashes this object between Orange and LightOrange in a 46-step order, 0.2 s per step. Releasing
 * X restarts Licht from its first step, and releasing C sets Orange and clears an. The loop flag
 * is read once per 9.2 s pass, so after C the rest of the current pass still plays, and that pass
 * ends on Orange.
 */
using UnityEngine;
using System.Collections;

public class JS4 : MonoBehaviour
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
			// Licht is entered here up to its first 0.2 s wait while an is already true, so the
			// first pass is committed even if C is released in this same frame.
			StartCoroutine (Licht ()); 
		}
		
		
		// Licht can replace the Orange set here with LightOrange for a while, until the running
		// pass reaches its final Orange step and the loop sees an false.
		if (Input.GetKeyUp (KeyCode.C)) 
		{
			renderer.material=Orange;
			an=false;
		}
	}
	IEnumerator Licht ()
	{
		while (an) 
		{
			// Each step waits before it sets a material, so the first change comes 0.2 s after X,
			// and 46 steps make one 9.2 s pass.
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			// Step 4 is the first LightOrange, one step later than in JS3 and one step earlier
			// than in JS5.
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
			// Steps 15–22 hold LightOrange for eight steps, or 1.6 s.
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
			// Steps 23–29 alternate Orange and LightOrange and match the same steps in JS3, JS5
			// and JS6.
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
			// Steps 30–34 are LightOrange and steps 35–38 are Orange.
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
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			// Steps 39–46 alternate again and end on Orange, as they do in JS3, JS5 and JS6.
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
