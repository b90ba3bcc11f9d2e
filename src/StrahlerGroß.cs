using UnityEngine;
using System.Collections;

[System.Serializable]
public class StrahlerGroß: MonoBehaviour{
	public bool an = false;
	/// <summary>
	/// GetKey is true on every frame the key is held, so a held "6" starts the colour cycle only
	/// while it is not running, and each fixed setting stops it.
	/// </summary>
	public virtual void Update(){
		if(Input.GetKey("3")){
			light.color = Color.green;
			light.intensity = 2;
			// Stopping the colour cycle at once keeps it from overwriting the fixed colour.
			an = false;
			StopAllCoroutines();
		}if(Input.GetKey("7")){
			light.intensity = 0;
			an = false;
			StopAllCoroutines();
		}if(Input.GetKey("4")){
			light.color = Color.white;
			light.intensity = 2;
			an = false;
			StopAllCoroutines();
		}if(Input.GetKey("5")){
			light.color = Color.red;
			light.intensity = 2;
			an = false;
			StopAllCoroutines();
		}if(Input.GetKey("6") && !an){
			an = true;
			StartCoroutine(Farbwechsel());
		}
	}
	public virtual IEnumerator Farbwechsel(){
		// One cycle shows green, white and red for 0.4 s each at intensity 2.
		while(an){
			light.intensity = 2;
			light.color = Color.green;
			yield return new WaitForSeconds(0.4f);
			light.color = Color.white;
			yield return new WaitForSeconds(0.4f);
			light.color = Color.red;
			yield return new WaitForSeconds(0.4f);
		}
	}
	public virtual void Main(){
		an = false;
	}
}
