/*
 * Switches this object's renderer between Orange and LightOrange in a 46-step order lasting 9.2 s,
 * repeated while an is true. A release of X sets an, ends any running Licht and starts a fresh
 * one. A release of C sets Orange and clears an but lets the current pass finish, and that pass
 * ends on Orange.
 */
using UnityEngine;
using System.Collections;

public class JS5 : MonoBehaviour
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
			// Licht reaches its first wait inside this call with an true, so a C release in the
			// same frame cannot keep the first pass from playing in full.
			StartCoroutine (Licht ()); 
		}
		
		
		// Clearing an here ends Licht only after its current pass, so the Orange set now may be
		// overwritten for up to 9.2 s before Orange returns at step 46.
		if (Input.GetKeyUp (KeyCode.C)) 
		{
			renderer.material=Orange;
			an=false;
		}
	}
	IEnumerator Licht ()
	{
		// an is read only here, between passes; no step inside the loop checks it.
		while (an) 
		{
			// Each of the 46 steps waits 0.2 s before setting its material, so nothing changes
			// during the first 0.2 s after X.
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);		
			// Step 5 is the first LightOrange.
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
			// Steps 11–22, twelve steps or 2.4 s, are all LightOrange, the longest run of it in
			// this pass.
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
			// Steps 23–29 alternate Orange and LightOrange one step each, matching JS3, JS4 and
			// JS6.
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
			// Steps 30–33 are LightOrange and steps 34–38 are Orange.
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
			renderer.material=Orange;
			yield return new WaitForSeconds (0.2f);
			// Steps 39–46 alternate and end on Orange, the same material C sets.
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
