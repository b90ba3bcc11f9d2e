using UnityEngine;

[System.Serializable]
public class Light : MonoBehaviour {
   
   public Material LightWhite = null;
   public Material M_96_96_96 = null;

void Update () {
	// F is checked after R, so holding both keys leaves M_96_96_96.
	if(Input.GetKey(KeyCode.R))
		renderer.material = LightWhite;
		if(Input.GetKey(KeyCode.F))
		renderer.material = M_96_96_96;
	}
}
