/*
 * Runs a fourteen-slot colour sequence of 0.4 seconds per slot while an is true. Releasing "w"
 * sets an and restarts Licht; releasing "s" clears an and shows Color_007. It shares these keys
 * with LED1, so both start together but show different colours in the opening slots.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LED2 : MonoBehaviour{
	public Material Color_007;
	public Material LightRed;
	public Material LightBlue;
	public Material LightGreen;
	public Material LightYellow;
	public Material LightWhite;
	public bool an = false;

	public virtual void Update(){
		if(Input.GetKeyUp("w")){//alle LEDs
			an = true;
			StopAllCoroutines();
			StartCoroutine(Licht());
		}if(Input.GetKeyUp("s")){
			renderer.material = Color_007;
			an = false;}
	}
	
	public virtual IEnumerator Licht(){
		// Each pass takes 5.6 seconds (fourteen 0.4-second waits). an is only checked here, so "s"
		// lets the current pass finish, ending on Color_007.
		while(an){
			yield return new WaitForSeconds(0.4f);
			// The order is blue, red, yellow, then green twice, against LED1's red, blue, green
			// and yellow.
			renderer.material = LightBlue;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightYellow;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightGreen;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightGreen;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightWhite;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightWhite;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightBlue;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightWhite;
			yield return new WaitForSeconds(0.4f);
			// The last six slots match LED1, alternating between Color_007 and LightWhite, so the
			// two blink together at the end of each pass.
			renderer.material = Color_007;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightWhite;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Color_007;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightWhite;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Color_007;
		}
	}
	
	public virtual void Main (){
		an = false;
	}
	
	
}
