/*
 * Releasing O restarts Licht, which shows LightGreen in the last third of each 0.6 s pass;
 * releasing L runs both L blocks below in the same frame.
 */
using UnityEngine;
using System.Collections;

public class JRWS3 : MonoBehaviour {
	
	public Material LightGreen;
	public Material Green;
	public bool an;
	
	// ================================================4Schlüsseidrücken

	void Update () {
		if (Input.GetKeyUp (KeyCode.O)) {
			an=true;
			// Also ends any Licht2 still writing Green.
			StopAllCoroutines();
			StartCoroutine(Licht());
		}
		if (Input.GetKeyUp (KeyCode.L)) {
			// Licht2 enters its loop while an is still true; the next block then clears an, so
			// Licht2 writes Green three times over 0.6 s and stops.
			an=true;
			StartCoroutine(Licht2());
		}
		if (Input.GetKeyUp (KeyCode.L)) {
			GetComponent<Renderer>().material=Green;
			an=false;
		}
	}
	
	IEnumerator Licht () {
		while(an) {
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Green;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Green;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=LightGreen;
		}
	} 
	IEnumerator Licht2 () {
		while(an) {
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Green;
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
