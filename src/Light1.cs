/*
 * Releasing R starts blinking between LightBlue and primblue, with 0.4 seconds per phase, so one
 * cycle takes 0.8 seconds, and releasing F ends it.
 */
using UnityEngine;
using System;
using System.Collections;

[System.Serializable]
public class Light1 : MonoBehaviour {
   
   public Material LightBlue = null;
   public Material primblue = null;
   public bool an;
   
void Update () {
	if(Input.GetKeyUp(KeyCode.R))
		{
		an=true;
		// Each R release restarts the loop.
		StopAllCoroutines();
		StartCoroutine(Licht());
		}
		
		// The loop sees this only when it next checks an, after finishing its current cycle.
		if(Input.GetKeyUp(KeyCode.F))
		an=false;
	}
	
IEnumerator Licht () {
   	while(an)
			{
				
				yield return new WaitForSeconds(0.4f);
					renderer.material = LightBlue;
				yield return new WaitForSeconds(0.4f);
					renderer.material = primblue;
			}
}

void Main ()
{
an= false;
}

}
