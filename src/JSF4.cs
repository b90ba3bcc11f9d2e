/*
 * Follows the same V/B scheme as JSF2 and JSF3, with LightWhite at the fourth and last 0.1 s step
 * of each 0.4 s pass. It stays lit until the next pass's first step, 0.1 s later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class JSF4 : MonoBehaviour {
	public Material LightWhite;
	public Material _Gray3_1;
	public bool an;
	public virtual void Update() {
		if( Input.GetKeyUp(KeyCode.V))
	{	an = true;
		StopAllCoroutines();
		StartCoroutine(Licht());
	}
		if( Input.GetKeyUp(KeyCode.B))
	{	an = true;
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
		renderer.material = _Gray3_1;
		yield return new WaitForSeconds (0.1f);
		renderer.material = _Gray3_1;
		yield return new WaitForSeconds (0.1f);
		renderer.material = LightWhite;
		}
		// A pass ends on LightWhite, so this reset after the loop exits stops the renderer staying
		// lit once B clears an.
		renderer.material = _Gray3_1;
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
