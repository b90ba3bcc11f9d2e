/*
 * Same O and L handling as JRWS1, but each 0.6 s pass of Licht shows LightGreen only in its middle
 * third.
 */
using UnityEngine;
using System.Collections;

public class JRWS2 : MonoBehaviour {
	
	public Material LightGreen;
	public Material Green;
	public bool an;
	
	// ================================================4Schlüsseidrücken

	void Update () {
		if (Input.GetKeyUp (KeyCode.O)) {
			an=true;
			StopAllCoroutines();
			StartCoroutine(Licht());
		}
		if (Input.GetKeyUp (KeyCode.L)) {
			GetComponent<Renderer>().material=Green;
			an=false;
		}
	}
	
	IEnumerator Licht () {
		// Counted from the O release, LightGreen shows 0.4–0.6 s in, after JRWS1's 0.2–0.4 s and
		// before JRWS3's 0.6–0.8 s.
		while(an) {
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Green;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=LightGreen;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material=Green;	
			
		}
	} 
	
	void Main () {
		an=false;
	}
	
}
