/*
 * Blinks this object's renderer with LightWhite and Gray3 while an is true. Releasing 6 restarts
 * Licht, which sets LightWhite, Gray3 and Gray3 in 0.4 s steps. Releasing 7, 5, Space or 3 sets
 * Gray3 and clears an without stopping Licht, so its current pass runs out and also ends on Gray3.
 */
using UnityEngine;
using System.Collections;

public class JumperS2 : MonoBehaviour {
	
	public Material Gray3;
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

		
		if (Input.GetKeyUp ("7")) 
		{
			renderer.material=Gray3;
			an=false;
		}
		if (Input.GetKeyUp ("7")) 
		{
			renderer.material=Gray3;
			an=false;
		}
		if (Input.GetKeyUp ("5")) 
		{
			renderer.material=Gray3;
			an=false;
		}
		if (Input.GetKeyUp ("4")) 
		{
			renderer.material=LightWhite;
			an=false;
			// Licht's pass ends on Gray3, so it is stopped here and not left to run out.
			StopAllCoroutines();
		}
		if (Input.GetKeyUp (KeyCode.Space)) 
		{
			renderer.material=Gray3;
			an=false;
		}
		if (Input.GetKeyUp ("3")) 
		{
			renderer.material=Gray3;
			an=false;
		}
	}
	/// <summary>
	/// A pass takes three 0.4 s steps, 1.2 s in all, and LightWhite shows for 0.4 s of it.
	/// </summary>
	IEnumerator Licht ()
	{
		while (an) 
		{
			yield return new WaitForSeconds (0.4f);
			renderer.material=LightWhite;
			yield return new WaitForSeconds (0.4f);
			renderer.material=Gray3;
			yield return new WaitForSeconds (0.4f);
			renderer.material=Gray3;
		}
	}
}
