using UnityEngine;

[System.Serializable]
public class Blinker : MonoBehaviour {
    public Material ia = null;
    public Material Tex5 = null;
	
void Update () {
	// K is checked after I, so holding both keys leaves Tex5.
	if(Input.GetKey(KeyCode.I))
		renderer.material = ia;
		if(Input.GetKey(KeyCode.K))
		renderer.material = Tex5;
	}
}
