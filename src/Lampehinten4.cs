using UnityEngine;
using System;
using System.Collections;

[System.Serializable]
public class Lampehinten4 : MonoBehaviour {
    public Material LightGreen = null;
    public Material Color_G11 = null;
    public bool an;

void Update () {
		if(Input.GetKeyUp(KeyCode.I))
		{
		an = true;
		StopAllCoroutines();
		StartCoroutine(Licht());
		}
		if(Input.GetKeyUp(KeyCode.K))
		an = false;
	}

IEnumerator Licht () {
   	while(an)
			{
					// Each change waits first, so after K the current cycle still completes and
					// ends on Color_G11.
					yield return new WaitForSeconds(0.15f);
					renderer.material = LightGreen;
				yield return new WaitForSeconds(0.15f);
					renderer.material = Color_G11;
	}
	}

void Main ()
{
an = false;
}


}
