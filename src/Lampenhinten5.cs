using UnityEngine;
using System;
using System.Collections;

[System.Serializable]
public class Lampenhinten5 : MonoBehaviour {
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
			renderer.material = LightGreen;
					yield return new WaitForSeconds(0.15f);
				
					renderer.material = Color_G11;
				yield return new WaitForSeconds(0.15f);
	}
	}

void Main ()
{
// Clears an, so a running Licht loop exits at its next check.
an = false;
}
}
