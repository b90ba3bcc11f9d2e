using UnityEngine;

[System.Serializable]
public class Scheinwerfer : MonoBehaviour {
    public Material ik = null;
    public Material Tex4 = null;
	
void Update () {
	// K is checked after I, so holding both keys leaves Tex4.
	if(Input.GetKey(KeyCode.I))
		renderer.material = ik;
		if(Input.GetKey(KeyCode.K))
		renderer.material = Tex4;
	}
}
