/*
 * Space starts a strobe coroutine that swaps the renderer between LightWhite and Gray3, and keys 3
 * to 7 set Gray3 and clear an.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class JumperStrobo : MonoBehaviour {

	public
	
	Material Gray3;
	public Material LightWhite;
	
	public bool an;

	public void Main() {
		an = false;
	}

	public void Update() {
		
		if (Input.GetKeyUp(KeyCode.Space)) {
			an = true;
			// Stopping first keeps repeated Space presses from running two strobe loops at once.
			StopAllCoroutines();
			StartCoroutine(Licht());
		}
		
		if (Input.GetKeyUp("7")) {
			renderer.material = Gray3;
			an = false;
		}
		
		if (Input.GetKeyUp("6")) {
			renderer.material = Gray3;
			an = false;
		}
		
		if (Input.GetKeyUp("5")) {
			renderer.material = Gray3;
			an = false;
		}
		
		if (Input.GetKeyUp("4")) {
			renderer.material = Gray3;
			an = false;
		}
		
		if (Input.GetKeyUp("3")) {
			renderer.material = Gray3;
			an = false;
		}
		
		}
		
		public IEnumerator Licht () {
			
			// One cycle takes 0.2 s and ends on Gray3, so a cycle already running when an clears
			// still finishes on Gray3.
			while (an) {
			yield return ( new WaitForSeconds(.1f) );
			
			renderer.material = LightWhite;
			   yield return ( new WaitForSeconds(.1f) );
			
			renderer.material = Gray3;
		
		}}
	
}
