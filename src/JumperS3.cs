using UnityEngine;
using System.Collections;

[System.Serializable]
public class JumperS3 : MonoBehaviour {

	public
	
	Material Color_A01;
	public Material LightGreen;
	public Material LightRed;
	public Material LightWhite;
	
	public bool an;

	public void Main() {
		an = false;
	}

	public void Update() {
		
		// GetKeyUp is true only in the frame the key is released.
		if (Input.GetKeyUp("6")) {
			an = true;
			StopAllCoroutines();
			StartCoroutine(Licht());
		}
		
		if (Input.GetKeyUp("7")) {
			renderer.material = Color_A01;
			an = false;
		}
		
		
		if (Input.GetKeyUp(KeyCode.Space)) {
			renderer.material = Color_A01;
			an = false;
		}
		
		if (Input.GetKeyUp("7")) {
			renderer.material = Color_A01;
			an = false;
		}
		
		if (Input.GetKeyUp("5")) {
			renderer.material = LightRed;
			an = false;
			StopAllCoroutines();
		}
		
		if (Input.GetKeyUp("4")) {
			renderer.material = Color_A01;
			an = false;
		}
		
		if (Input.GetKeyUp("3")) {
			renderer.material = Color_A01;
			an = false;
		}
		
		}
		
		/// <summary>
		/// One cycle is three 0.4 s waits (1.2 s), with LightRed showing for the last 0.4 s. The
		/// flag is tested only between cycles, so a cycle already under way still runs to its end,
		/// unless key 5 stops it to keep its LightRed.
		/// </summary>
		public IEnumerator Licht () {
			
			while (an) {
			yield return ( new WaitForSeconds(.4f) );
			
			renderer.material = Color_A01;
			   yield return ( new WaitForSeconds(.4f) );
			
			renderer.material = LightRed;
			   yield return ( new WaitForSeconds(.4f) );
			
			renderer.material = Color_A01;
		
		}}
	
}
