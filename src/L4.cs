/*
 * Flashes the renderer in a nine-slot pattern of 0.2 seconds each. Releasing "w" sets an and
 * restarts Licht; releasing "s" clears an and shows Color_F11. L1, L2 and L3 share these keys, so
 * their patterns start in step.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class L4 : MonoBehaviour{
	public Material LightGreen;
	public Material Color_F11;
	public bool an = false;

	public virtual void Update(){
		if(Input.GetKeyUp("w")){//alle LEDs
			an = true;
			StopAllCoroutines();
			StartCoroutine(Licht());
		}if(Input.GetKeyUp("s")){
			renderer.material = Color_F11;
			an = false;}
	}
	
	public virtual IEnumerator Licht (){
		// A pass takes 1.8 seconds (nine 0.2-second waits). After "s" the current pass still runs
		// to its end, leaving Color_F11.
		while(an){
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_F11;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_F11;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_F11;
			yield return new WaitForSeconds(0.2f);
			// LightGreen holds for slots 4 and 5, so it stays lit for 0.4 seconds in the middle of
			// each pass.
			renderer.material = LightGreen;
			yield return new WaitForSeconds(0.2f);
			renderer.material = LightGreen;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_F11;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_F11;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_F11;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_F11;
		}
	}
	
	public virtual void Main (){
				an = false;
	}
}
