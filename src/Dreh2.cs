/*
 * Spins the object about its Y axis by Speed each frame: "q" raises Speed toward 5, "y" lowers it
 * toward -5, and "a" eases it back toward zero, in 0.1 steps.
 */
using UnityEngine;

[System.Serializable]
public class Dreh2 : MonoBehaviour{
	public float Speed;
	
	public virtual void Update () {
		
			if (Input.GetKey("q")&&Speed < 5){	//im Uhrzeigersinn
				Speed = Speed+0.1f;}		
			if (Input.GetKey("a")&&Speed > 0){	//gegen Uhrzeigersinn
				Speed = Speed-0.1f;	
		}
				if (Input.GetKey("y")&&Speed >-5){	//im Uhrzeigersin
				Speed = Speed-0.1f;
				}		
			if (Input.GetKey("a")&&Speed <0){	//gegen Uhrzeigersinn
				Speed=Speed+0.1f;
		}
		transform.Rotate(0, Speed, 0);
	}
}
