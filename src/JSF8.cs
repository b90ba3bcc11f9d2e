/*
 * Follows the same V/B scheme as JSF6, using Orange and LightOrange. Each 0.8 s Licht pass shows
 * LightOrange from 0.3 to 0.4 s and from 0.6 to 0.7 s.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class JSF8 : MonoBehaviour {
	public Material LightOrange;
	public Material Orange;
	public bool an;
	public virtual void Update() {
		if( Input.GetKeyUp(KeyCode.V))
	{	an = true;
		// This stops both Licht and any Licht2 started by B before the new pass begins.
		StopAllCoroutines();
		StartCoroutine(Licht());
	}
		if( Input.GetKeyUp(KeyCode.B))
	{	an = true;
		StartCoroutine(Licht2());
	}
		if( Input.GetKeyUp(KeyCode.B)){
	renderer.material = Orange;
		// Licht is not stopped here. It finishes its pass, ending on Orange, before it sees an
		// false. Releasing B 0.5 s into a pass leaves three steps, 0.3 s.
		an = false;
		}
		}
	public virtual IEnumerator Licht() {
		while( an){
	
	yield return new WaitForSeconds (0.1f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.1f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.1f);
		renderer.material = LightOrange;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Orange;
		}
		}
	public virtual IEnumerator Licht2() {
		while( an){
	
	yield return new WaitForSeconds (0.1f);
		renderer.material = Orange;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Orange;		
		yield return new WaitForSeconds (0.1f);
		renderer.material = Orange;
		}
		}
	public virtual void Main() {
		an = false;	
	}
}
