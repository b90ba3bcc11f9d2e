/*
 * Blinks this object's renderer material on key releases: O sets an and starts Licht, which loops
 * 0.6 s passes while an stays true; L sets Green and clears an.
 */
using UnityEngine;
using System.Collections;

public class JRWS1 : MonoBehaviour {
	
	public Material LightGreen;
	public Material Green;
	public bool an;
	
	// ================================================L,O

	void Update () {
		if (Input.GetKeyUp (KeyCode.O)) {
			an=true;
			// Every O release restarts Licht, ending any pass still running on the same renderer.
			StopAllCoroutines();
			StartCoroutine(Licht());
		}
		if (Input.GetKeyUp (KeyCode.L)) {
			GetComponent<Renderer>().material=Green;
			an=false;
		}
	}
	
	IEnumerator Licht () {
		// LightGreen shows 0.2–0.4 s into each pass; after L the current pass still finishes,
		// since an is read only here.
		while(an) {
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=LightGreen;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Green;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Green;	
			
		}
	} 
	
	void Main () {
		an=false;
	}
	
}
