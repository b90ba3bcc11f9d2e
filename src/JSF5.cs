/*
 * Holding V shows LightGreen and holding B shows Green. With both held, Green wins.
 */
using UnityEngine;

[System.Serializable]
public class JSF5 : MonoBehaviour {
	public Material LightGreen;
	public Material Green;
	public virtual void Update() {
		if( Input.GetKey(KeyCode.V))
	renderer.material = LightGreen;
		if( Input.GetKey(KeyCode.B))
	renderer.material = Green;
	}
	public virtual void Main() {
	}
}
