/*
 * Cycles the renderer through a fourteen-slot colour sequence of 0.4 seconds each while an is
 * true. The sequence runs red, blue, green, yellow and white, and ends by blinking between
 * LightWhite and Color_007.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LED1: MonoBehaviour{
	public Material Color_007;
	public Material LightRed;
	public Material LightBlue;
	public Material LightGreen;
	public Material LightYellow;
	public Material LightWhite;
	public bool an = false;

	public virtual void Update(){
		// "w" starts the colour loop afresh, ending any pass still running; "s" stops it on
		// Color_007.
		if(Input.GetKeyUp("w")){//alle LEDs
			an = true;
			StopAllCoroutines();
			StartCoroutine(Licht());
		}if(Input.GetKeyUp("s")){
			renderer.material = Color_007;
			an = false;}
	}
	
	public virtual IEnumerator Licht(){// Blinken
		// One pass takes 5.6 seconds (fourteen 0.4-second waits). an is tested only here, so after
		// "s" the pass in progress keeps changing colours before stopping on Color_007.
		while(an){
			// The first change comes 0.4 seconds after the key, so the object keeps its current
			// material until then.
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightBlue;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightGreen;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightYellow;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightWhite;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightWhite;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightBlue;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightBlue;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightWhite;
			yield return new WaitForSeconds(0.4f);
			// From here the last six slots alternate between Color_007 and LightWhite, giving a
			// blinking finish. Each pass ends on Color_007, just before the next pass starts.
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
	
	/// <summary>
	/// If called, this only clears an, so a running pass finishes before the loop stops.
	/// </summary>
	public virtual void Main (){
		an = false;
	}
}
