/*
 * Flashes the renderer in a nine-slot pattern of 0.2 seconds each. Releasing "w" sets an and
 * restarts Licht; releasing "s" clears an and shows Color_I01. L1, L2 and L4 share these keys, so
 * their patterns start in step.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class L3 : MonoBehaviour{
	public Material LightBlue;
	public Material Color_I01;
	public bool an = false;

	public virtual void Update(){
		if(Input.GetKeyUp("w")){//alle LEDs
			an = true;
			StopAllCoroutines();
			StartCoroutine(Licht());
		}if(Input.GetKeyUp("s")){
			renderer.material = Color_I01;
			an = false;}
	}
	
	public virtual IEnumerator Licht (){
		// Each pass lasts 1.8 seconds (nine 0.2-second waits). A pass in progress when "s" clears
		// an completes before the loop exits on Color_I01.
		while(an){
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_I01;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_I01;
			yield return new WaitForSeconds(0.2f);
			// LightBlue is lit in slots 3 and 6, next in line after L2's red in slots 2 and 7.
			renderer.material = LightBlue;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_I01;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_I01;
			yield return new WaitForSeconds(0.2f);
			renderer.material = LightBlue;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_I01;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_I01;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_I01;
		}
	}
	
	public virtual void Main (){
		an = false;
	}
}
