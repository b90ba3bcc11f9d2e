/*
 * Follows the same V/B scheme as JSF6, using Color_E01 and LightYellow. Each 0.8 s Licht pass
 * holds LightYellow for two consecutive steps, from 0.4 to 0.6 s. The pass ends on Color_E01,
 * which stays once the loop exits.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class JSF9 : MonoBehaviour {
	public Material LightYellow;
	public Material Color_E01;
	/// <summary>
	/// Both coroutines read this flag only at the top of each pass.
	/// </summary>
	public bool an;
	public virtual void Update() {
		if( Input.GetKeyUp(KeyCode.V))
	{	an = true;
		StopAllCoroutines();
		StartCoroutine(Licht());
	}
		if( Input.GetKeyUp(KeyCode.B))
	{	an = true;
		// With an true, Licht2 enters its loop during StartCoroutine. The following B block clears
		// an, so Licht2 runs one 0.3 s pass of Color_E01 and ends.
		StartCoroutine(Licht2());
	}
		if( Input.GetKeyUp(KeyCode.B)){
	renderer.material = Color_E01;
		an = false;
		}
		}
	public virtual IEnumerator Licht() {
		while( an){
	
	yield return new WaitForSeconds (0.1f);
		renderer.material = Color_E01;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Color_E01;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Color_E01;
		yield return new WaitForSeconds (0.1f);
		renderer.material = LightYellow;
		yield return new WaitForSeconds (0.1f);
		renderer.material = LightYellow;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Color_E01;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Color_E01;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Color_E01;
		}
		}
	public virtual IEnumerator Licht2() {
		while( an){
	
	yield return new WaitForSeconds (0.1f);
		renderer.material = Color_E01;
		yield return new WaitForSeconds (0.1f);
		renderer.material = Color_E01;		
		yield return new WaitForSeconds (0.1f);
		renderer.material = Color_E01;
		}
		}
	public virtual void Main() {
		an = false;	
	}
}
