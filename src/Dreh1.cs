/*
 * Spins the object about its Y axis by Speed each frame, not scaled by time: "q" lowers Speed
 * toward -5, "y" raises it toward 5, and "a" eases it back toward zero, in 0.1 steps.
 */
using UnityEngine;

[System.Serializable]
public class Dreh1 : MonoBehaviour{
	public float Speed;
	

	public virtual void Update () {
		
			if (Input.GetKey("q")&&Speed > -5){	//im Uhrzeigersinn
				Speed = Speed-0.1f;
			}		
			if (Input.GetKey("a")&&Speed < 0){	//gegen Uhrzeigersinn
				Speed = Speed+0.1f;
		}	
		if (Input.GetKey("y")&&Speed < 5){	//im Uhrzeigersinn
				Speed = Speed+0.1f;}
		
			if (Input.GetKey("a")&&Speed > 0){	//gegen Uhrzeigersinn
				Speed = Speed-0.1f;
		}
		 transform.Rotate(0, Speed, 0);
	}
}
