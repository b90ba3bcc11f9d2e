/*
 * Blinks this object's renderer between LightTuerkis and primblue1 with 0.4 second waits;
 * releasing R restarts the blinking and releasing F clears an.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Light5 : MonoBehaviour {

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
		while(an)
		{
			// Because the wait comes first, LightTuerkis appears 0.4 s after R, half a cycle
			// behind Light6, and each pass ends on primblue1.
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightTuerkis;
			yield return new WaitForSeconds(0.4f);	
			renderer.material = primblue1;
		}
	}


	public virtual void Main ()
	{
		an = false;
	}
}
