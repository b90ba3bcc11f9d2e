using UnityEngine;

[System.Serializable]
public class Lampehinten3 : MonoBehaviour {
    public Material LampeHinten3 = null;
    public Material Tex3 = null;
	
void Update () {
	// K is checked after I, so holding both keys leaves Tex3.
	if(Input.GetKey(KeyCode.I))
		renderer.material = LampeHinten3;
		if(Input.GetKey(KeyCode.K))
		renderer.material = Tex3;
		}
	}
