/*
 * Blinks this object's renderer between LightRed and Color_A01 with 0.4 second waits; releasing R
 * restarts the blinking and releasing F clears an.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Light3 : MonoBehaviour {
	
	public Material LightRed;	
	public Material Color_A01;	
	
	public bool an = false;
	// Update is called once per frame
	public virtual void Update () {
		if(Input.GetKeyUp (KeyCode.R))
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
			// Because the wait comes first, LightRed appears 0.4 s after R, half a cycle behind
			// Light4, and each pass ends on Color_A01.
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.4f);
			renderer.material = Color_A01;
			
		}
	}
	
	
	public virtual void Main ()
	{
		an = false;
	}
}
