/*
 * Plays a twenty-two-slot on/off pattern between Material6 and Schrift at 0.4 seconds per slot.
 * Releasing "o" sets an and restarts Licht; releasing "l" clears an and shows Material6. Außen
 * uses the same keys and materials, so both objects start when "o" is released. Außen simply
 * alternates, while this pattern holds each material for runs of different lengths.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class bb: MonoBehaviour{
	public Material Schrift;
	public Material Material6;
	public bool an = false;

	public virtual void Update(){
		if(Input.GetKeyUp("o")){//alle LEDs
			an = true;
			// Each "o" release restarts the coroutine, so one loop at a time switches the
			// renderer until "an" goes false.
			StopAllCoroutines();
			StartCoroutine(Licht());
		}if(Input.GetKeyUp("l")){
			renderer.material = Material6;
			an = false;}
	}
	
	public virtual IEnumerator Licht(){
		// One pass takes 8.8 seconds (twenty-two 0.4-second waits). an is read only here, so after
		// "l" the running pass can still switch to Schrift for several seconds before the loop
		// ends on Material6.
		while(an){
			// Slots 1 to 5 keep Material6 for 2 seconds, then Schrift shows for two slots,
			// followed by single-slot alternations.
			yield return new WaitForSeconds(0.4f);
			renderer.material = Material6;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Material6;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Material6;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Material6;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Material6;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Schrift;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Schrift;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Material6;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Schrift;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Material6;
			yield return new WaitForSeconds(0.4f);
			// Schrift holds for three slots (1.2 seconds) here. Another five-slot run of Material6
			// follows.
			renderer.material = Schrift;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Schrift;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Schrift;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Material6;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Material6;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Material6;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Material6;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Material6;
			yield return new WaitForSeconds(0.4f);
			// The closing slots alternate single slots of Schrift and Material6, and each pass
			// ends on Material6.
			renderer.material = Schrift;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Material6;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Schrift;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Material6;
		}
	}
	
	/// <summary>
	/// If called, it only clears an, so the pass in progress still runs to its end.
	/// </summary>
	public virtual void Main (){
		an = false;
	}
}
