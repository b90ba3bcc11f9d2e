using UnityEngine;
using System;
using System.Collections;

[System.Serializable]
public class Lampenhinten1 : MonoBehaviour {
    public Material LightRed = null;
    public Material Color_A01 = null;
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
   	// The delay comes first, so flashing starts 0.15 s after release and always stops on
   	// Color_A01.
   	while(an)
			{
					yield return new WaitForSeconds(0.15f);
					renderer.material = LightRed;
				yield return new WaitForSeconds(0.15f);
					renderer.material = Color_A01;
	}
	}

void Main ()
{
an = false;
}
}
