/*
 * Releasing V restarts Licht, which shows LightWhite from 0.1 s to 0.2 s of each 0.4 s pass;
 * releasing B sets _Gray3_1 and clears an, so a running pass finishes and the loop exits.
 */
using UnityEngine;
using System.Collections;

public class JSF1 : MonoBehaviour {
	
	public Material LightWhite;
	public Material _Gray3_1;
	public bool an;

	void Update () {
		if (Input.GetKeyUp (KeyCode.V)) {
			an=true;
			// Also ends any Licht2 still running from an earlier B release.
			StopAllCoroutines();
			StartCoroutine(Licht());
		}
		if (Input.GetKeyUp (KeyCode.B)) {
			an=true;
			// Licht2 is already inside its loop when the next block clears an, so it writes
			// _Gray3_1 three times over 0.3 s and ends.
			StartCoroutine(Licht2());
		}
		if (Input.GetKeyUp (KeyCode.B)) {
			GetComponent<Renderer>().material=_Gray3_1;
			an=false;
		}
	}
	
	IEnumerator Licht () {
		while(an) {
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=LightWhite;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=_Gray3_1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=_Gray3_1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=_Gray3_1;
		}
	} 
	IEnumerator Licht2 () {
		while(an) {
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=_Gray3_1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=_Gray3_1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material=_Gray3_1;
		}
	} 
	
	void Main () {
		an=false;
	}
	
}
