/*
 * Blinks this object's renderer between LightRed and Color_A01, 0.4 seconds each, from the release
 * of R until the release of F.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Light4 : MonoBehaviour {

	public Material LightRed;	
	public Material Color_A01;	

	public bool an = false;
	// Update is called once per frame
	public virtual void Update () {
		if(Input.GetKeyUp(KeyCode.R))
		{
			an = true;
			// Stopping any running Licht first keeps repeated R presses from stacking several
			// blink loops on one renderer.
			StopAllCoroutines();
			StartCoroutine_Auto(Licht());
		}
		if(Input.GetKeyUp(KeyCode.F))
			an = false;
	}

	public virtual IEnumerator Licht ()
	{
		while(an)
		{
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.4f);			
			renderer.material = Color_A01;
			yield return new WaitForSeconds(0.4f);
		}
	}


	public virtual void Main ()
	{
		an = false;
	}
}
