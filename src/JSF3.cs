/*
 * Follows the same V/B scheme as JSF2, but LightWhite comes at the third 0.1 s step, 0.3 to 0.4 s
 * of each pass. When one V release starts both, JSF2 and JSF3 light in consecutive slots.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class JSF3 : MonoBehaviour {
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
		// Licht2 enters its loop before the next block clears an, giving one 0.3 s pass that only
		// assigns _Gray3_1.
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
		renderer.material = LightWhite;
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
