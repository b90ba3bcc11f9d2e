/*
 * Flashes the renderer in a nine-slot pattern of 0.2 seconds each. Releasing "w" sets an and
 * restarts Licht; releasing "s" clears an and shows _Beige_1. L2, L3, L4, LED1 and LED2 react to
 * the same keys, so they all start together.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class L1 : MonoBehaviour{
	public Material LightYellow;
	public Material _Beige_1;
	public bool an = false;

	public virtual void Update(){
		if(Input.GetKeyUp("w")){//alle LEDs
			an = true;
			StopAllCoroutines();
			StartCoroutine(Licht());
		}if(Input.GetKeyUp("s")){
			renderer.material = _Beige_1;
			an = false;}
	}
	
	public virtual IEnumerator Licht (){
		// an is read only between passes, so after "s" the running pass goes on for up to 1.8
		// seconds (nine 0.2-second waits). The pass can still show LightYellow before the loop
		// ends on _Beige_1.
		while(an){
			yield return new WaitForSeconds(0.2f);
			// LightYellow appears in slots 1 and 8 of each pass, and _Beige_1 fills the other
			// seven.
			renderer.material = LightYellow;
			yield return new WaitForSeconds(0.2f);
			renderer.material = _Beige_1;
			yield return new WaitForSeconds(0.2f);
			renderer.material = _Beige_1;
			yield return new WaitForSeconds(0.2f);
			renderer.material = _Beige_1;
			yield return new WaitForSeconds(0.2f);
			renderer.material = _Beige_1;
			yield return new WaitForSeconds(0.2f);
			renderer.material = _Beige_1;
			yield return new WaitForSeconds(0.2f);
			renderer.material = _Beige_1;
			yield return new WaitForSeconds(0.2f);
			renderer.material = LightYellow;
			yield return new WaitForSeconds(0.2f);
			renderer.material = _Beige_1;
		}
	}
	
	public virtual void Main (){
		an = false;
	}
}
