/*
 * Follows the same V/B scheme as JSF6, using Color_A01 and LightRed. Licht's 0.8 s pass has eight
 * 0.1 s steps, with LightRed shown from 0.2 to 0.3 s and from 0.7 to 0.8 s.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class JSF7 : MonoBehaviour {
	public Material LightRed;
	public Material Color_A01;
	public bool an;
	public virtual void Update() {
		if( Input.GetKeyUp(KeyCode.V))
	{	an = true;
		StopAllCoroutines();
		StartCoroutine(Licht());
	}
		if( Input.GetKeyUp(KeyCode.B))
	{	an = true;
		// Licht2 starts while an is still true, so it enters its loop. The next block then clears
		// an, leaving one 0.3 s pass that assigns only Color_A01.
		StartCoroutine(Licht2());
	}
		if( Input.GetKeyUp(KeyCode.B)){
	renderer.material = Color_A01;
		an = false;
		}
		}
	public virtual IEnumerator Licht() {
		while( an){
	
	yield return new WaitForSeconds (0.1f);
		renderer.material = Color_A01;
		yield return new WaitForSeconds (0.1f);
		renderer.material = LightRed;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Color_A01;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Color_A01;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Color_A01;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Color_A01;
		yield return new WaitForSeconds (0.1f);
		renderer.material = LightRed;
		yield return new WaitForSeconds (0.1f);
		// The pass ends on Color_A01, so no reset is needed after the loop exits.
		renderer.material = Color_A01;
		}
		}
	public virtual IEnumerator Licht2() {
		while( an){
	
	yield return new WaitForSeconds (0.1f);
		renderer.material = Color_A01;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Color_A01;		
		yield return new WaitForSeconds (0.1f);
		renderer.material = Color_A01;
		}
		}
	public virtual void Main() {
		an = false;	
	}
}
