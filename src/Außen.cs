/*
 * Blinks this object between two materials. Releasing "o" sets an and restarts Licht, which swaps
 * between Material6 and Schrift every 0.4 seconds; releasing "l" clears an and shows Material6.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Außen : MonoBehaviour{
	public Material Schrift;
	public Material Material6;
	public bool an = false;

	public virtual void Update(){
		if(Input.GetKeyUp("o")){//alle LEDs
			an = true;
			StopAllCoroutines();
			StartCoroutine(Licht());
		}if(Input.GetKeyUp("l")){
			renderer.material = Material6;
			an = false;}
	}
	
	public virtual IEnumerator Licht(){
		while(an){
			yield return new WaitForSeconds(0.4f);
			renderer.material = Material6;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Schrift;
		}
		// Runs once the loop sees an false, so the object settles on Material6 after its current
		// pass.
		renderer.material = Material6;
	}
	
	public virtual void Main (){
		an = false;
	}
}
