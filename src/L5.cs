using UnityEngine;
using System.Collections;

[System.Serializable]
public class L5: MonoBehaviour{
	public Material LightRed;
	public Material _LightGray_;
	public bool an = false;

	public virtual void Update(){
		if(Input.GetKeyUp("e")){//alle LEDs
			an = true;
			// Each "e" release restarts the loop; "d" stops it and shows _LightGray_.
			StopAllCoroutines();
			StartCoroutine(Licht());
		}if(Input.GetKeyUp("d")){
			renderer.material = _LightGray_;
			an = false;}
	}
	
	public virtual IEnumerator Licht(){
		// Red and gray alternate every 0.2 s; after "d" the current pass may still set red once.
		while(an){
			yield return new WaitForSeconds(0.2f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.2f);
			renderer.material = _LightGray_;
		}
	}
	
	public virtual void Main (){
		an = false;
	}
}
