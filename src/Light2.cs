/*
 * Blinks this object's renderer between LightBlue and primblue, 0.4 seconds each, starting when R
 * is released and stopping after F is released.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Light2 : MonoBehaviour {

	public Material LightBlue;
	public Material primblue;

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
		// primblue stays shown.
		while(an)
		{
			renderer.material = LightBlue;
			yield return new WaitForSeconds(0.4f);


			renderer.material = primblue;
			yield return new WaitForSeconds(0.4f);
		}
	}


	public virtual void Main ()
	{
		an = false;
	}
}
