/*
 * Blinks this renderer between _Gray3_1 and LightWhite. Licht's 0.4 s pass has four 0.1 s steps,
 * with LightWhite shown from 0.2 to 0.3 s.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class JSF2 : MonoBehaviour {
	public Material LightWhite;
	public Material _Gray3_1;
	public bool an;
	public virtual void Update() {
		// Every V release restarts Licht, ending any pass still running.
		if( Input.GetKeyUp(KeyCode.V))
	{	an = true;
		StopAllCoroutines();
		StartCoroutine(Licht());
	}
		if( Input.GetKeyUp(KeyCode.B))
	{	an = true;
		// an is still true when Licht2 starts, so it enters its loop synchronously. The next block
		// then clears an, leaving one 0.3 s pass of _Gray3_1.
		StartCoroutine(Licht2());
	}
		if( Input.GetKeyUp(KeyCode.B)){
	renderer.material = _Gray3_1;
		an = false;
		}
		}
	public virtual IEnumerator Licht() {
		while( an){
	
	yield return new WaitForSeconds (0.1f);
		renderer.material = _Gray3_1;
		yield return new WaitForSeconds (0.1f);
		renderer.material = LightWhite;	
		yield return new WaitForSeconds (0.1f);
		renderer.material = _Gray3_1;
		yield return new WaitForSeconds (0.1f);
		renderer.material = _Gray3_1;
		}
		}
	public virtual IEnumerator Licht2() {
		while( an){
	
	yield return new WaitForSeconds (0.1f);
		renderer.material = _Gray3_1;
		yield return new WaitForSeconds (0.1f);
		renderer.material = _Gray3_1;		
		yield return new WaitForSeconds (0.1f);
		renderer.material = _Gray3_1;
		}
		}
	public virtual void Main() {
		an = false;	
	}
}
