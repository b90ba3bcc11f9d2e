/*
 * Switches this object's renderer between Green and LightGreen on number and Space key releases.
 * Releasing 6 restarts Licht, which repeats Green, Green, LightGreen in 0.4 s steps while an is
 * true. Keys 3, 4, 5, 7 and Space each clear an and set a material, and only 4 and 5 also stop
 * Licht mid-pass.
 */
using UnityEngine;
using System.Collections;

public class JumperS1 : MonoBehaviour {

	public Material Green;
	public Material LightGreen;
	public Material LightRed;
	public Material LightWhite;
	public bool an;

	void Main ()
	{
		an=false;
	}
	
	void Update () 
	{
		if (Input.GetKeyUp ("6")) 
		{
			an=true;
			StopAllCoroutines();
			StartCoroutine (Licht ());
		}
		// Licht2 runs up to its first wait here, before the later Space block clears an, so each
		// Space release plays one 1.2 s pass of three Green steps and then ends; 7 behaves the
		// same way.
		if (Input.GetKeyUp (KeyCode.Space)) 
		{
			an=true;
			StartCoroutine (Licht2 ());
		}
		if (Input.GetKeyUp ("7")) 
		{
			an=true;
			StartCoroutine (Licht2 ());

		}
		if (Input.GetKeyUp (KeyCode.Space)) 
		{
			renderer.material=Green;
			an=false;

		}
		
		if (Input.GetKeyUp ("7")) 
		{
			renderer.material=Green;
			an=false;
		}
		if (Input.GetKeyUp ("7")) 
		{
			renderer.material=Green;
			an=false;
		}
		if (Input.GetKeyUp ("5")) 
		{
			renderer.material=Green;
			an=false;
			// Licht's pass ends on LightGreen, so 5 and 4 stop it here and do not let it run out.
			StopAllCoroutines();
		}
		if (Input.GetKeyUp ("4")) 
		{
			renderer.material=Green;
			an=false;
			StopAllCoroutines();
		}
		// With no stop here, a running Licht ends its current pass on LightGreen, the same
		// material that 3 sets.
		if (Input.GetKeyUp ("3")) 
		{
			renderer.material=LightGreen;
			an=false;
		}
	}
	IEnumerator Licht ()
	{
		while (an) 
		{
			yield return new WaitForSeconds (0.4f);
			renderer.material=Green;
			yield return new WaitForSeconds (0.4f);
			renderer.material=Green;
			yield return new WaitForSeconds (0.4f);
			renderer.material=LightGreen;
		}
	}
	IEnumerator Licht2 ()
	{
		while (an) 
		{
			yield return new WaitForSeconds (0.4f);
			renderer.material=Green;
			yield return new WaitForSeconds (0.4f);
			renderer.material=Green;
			yield return new WaitForSeconds (0.4f);
			renderer.material=Green;
		}
	}
}
