/*
 * Sets the rigidbody's velocity each frame to (x, x, x), where x is Speed times the frame time. x
 * is positive while "q" is held, negative for "a", and zero otherwise. For example, Speed 30 and
 * deltaTime 0.02 give x = 0.6.
 */
using UnityEngine;

[System.Serializable]
public class Radscheibe : MonoBehaviour{
	public float Speed = 30f;
	public float x;
	
	public virtual void Update () {
		
			if (Input.GetKey("q")) {
				x = 1 * Time.deltaTime * Speed;
			}		
			else if (Input.GetKey("a")) {
				x = -1 * Time.deltaTime * Speed;	
		}
			else {
				x = 0f;
			}
		rigidbody.velocity = new Vector3(x, x, x);
	}
}
