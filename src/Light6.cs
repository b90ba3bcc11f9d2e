/*
 * Blinks this object's renderer between LightTuerkis and primblue1, 0.4 seconds each, from the
 * release of R until the release of F.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Light6 : MonoBehaviour {

	public Material LightTuerkis;
	public Material primblue1;

	public bool an = false;
	// Update is called once per frame
	public virtual void Update () {
		if(Input.GetKeyUp(KeyCode.R))
		{
			an = true;
			StopAllCoroutines();
			StartCoroutine_Auto(Licht());
		}
		if(Input.GetKeyUp(KeyCode.F))
			an = false;
	}

	public virtual IEnumerator Licht ()
	{
		// The loop reads an only at its top, so after F the current 0.8 s cycle finishes and
		// primblue1 stays shown.
		while(an)
		{
			renderer.material = LightTuerkis;
			yield return new WaitForSeconds(0.4f);	

			renderer.material = primblue1;
			yield return new WaitForSeconds(0.4f);	
			
		}
	}


	public virtual void Main ()
	{
		an = false;
	}
}
