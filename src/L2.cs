/*
 * Flashes the renderer in a nine-slot pattern of 0.2 seconds each. Releasing "w" sets an and
 * restarts Licht; releasing "s" clears an and shows Color_A02. L1, L3 and L4 share these keys, so
 * their patterns start in step.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class L2 : MonoBehaviour{
	public Material LightRed;
	public Material Color_A02;
	public bool an = false;

	public virtual void Update(){
		if(Input.GetKeyUp("w")){//alle LEDs
			an = true;
			StopAllCoroutines();
			StartCoroutine(Licht());
		}if(Input.GetKeyUp("s")){
			renderer.material = Color_A02;
			an = false;}
	}
	
	public virtual IEnumerator Licht (){
		// an is checked only at the top, so a pass already running finishes its nine 0.2-second
		// slots (1.8 seconds) after "s", and the loop ends on Color_A02.
		while(an){
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			// LightRed shows in slots 2 and 7, one slot later and earlier than L1's LightYellow.
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
		}
	}
	
	public virtual void Main (){
		an = false;
	}
}
