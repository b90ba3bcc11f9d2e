/*
 * Runs a fixed on/off pattern on this object's renderer, switching between LightRed and Color_A02
 * on a grid of 0.2 and 0.4 second waits. Releasing U stops any running copy and starts the pattern
 * from its first step, and releasing J clears an. Licht reads an only at the top of each pass, so
 * a pass already in progress runs to its end.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class OnOffLightCirkel : MonoBehaviour {

	public Material LightRed;	
	public Material Color_A02;	
	
	public bool an = false;
	
	// Update is called once per frame
	public virtual void Update () {
		if(Input.GetKeyUp(KeyCode.U))
		{
			an = true;
			StopAllCoroutines();
			StartCoroutine_Auto(Licht());
		}
		if(Input.GetKeyUp(KeyCode.J))
		{
			// Color_A02 is shown at once on J, though a pass that is still running may set
			// LightRed again before it ends.
			renderer.material = Color_A02;
			an = false;
		}
	}
	
	public virtual IEnumerator Licht ()
	{
		// One pass is 31 waits, 25 of 0.2 s and 6 of 0.4 s, so 5.0 + 2.4 = 7.4 s pass before an is
		// checked again.
		while(an)
		{
			yield return new WaitForSeconds(0.2f);
			// Setting the material already shown changes nothing visible but keeps the step count,
			// so these two Color_A02 steps give 0.4 s off.
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.2f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.4f);
			// LightRed set here, 4.0 s into the pass, stays through five 0.4 s waits and one 0.2 s
			// wait, until 6.2 s.
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.4f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.2f);
			// From 6.2 s the materials alternate every 0.2 s, and the pass ends on Color_A02.
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			yield return new WaitForSeconds(0.2f);
			renderer.material = LightRed;
			yield return new WaitForSeconds(0.2f);
			renderer.material = Color_A02;
			
		}
	}
	
	
	public virtual void Main ()
	{
		an = false;
	}
}
