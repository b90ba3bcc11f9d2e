/*
 * Blinks between LightGreen and _LightGray_ every 0.2 seconds after "e" is released, and stops on
 * _LightGray_ when "d" is released.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class L6 : MonoBehaviour{
	public Material LightGreen;
	public Material _LightGray_;
	public bool an = false;

	public virtual void Update(){
		if(Input.GetKeyUp("e")){//alle LEDs
			an = true;
			StopAllCoroutines();
			StartCoroutine(Licht());
		}if(Input.GetKeyUp("d")){
			renderer.material = _LightGray_;
			an = false;}
	}
	
	public virtual IEnumerator Licht (){
		while(an){
			// The material is set before the first wait, unlike L5, which waits first. So with the
			// same keys, the two are half a cycle apart.
			renderer.material = LightGreen;
			yield return new WaitForSeconds(0.2f);
			renderer.material = _LightGray_;
			yield return new WaitForSeconds(0.2f);
		}
	}
	
	public virtual void Main (){
		an = false;
	}
}
