/*
 * Sets the rigidbody's velocity to (y,y,y) each frame: positive while W is held, negative while S
 * is held, and zero otherwise, scaled by Speed and frame time.
 */
using UnityEngine;
using System;

[System.Serializable]
public class KreuzeDrehung : MonoBehaviour {
    public float Speed;
    public float y;

	public KreuzeDrehung ()
	{
		Speed = 30;
	}

	void Update () {
    	   	if(Input.GetKey(KeyCode.W))
			y = 1 * Time.deltaTime * Speed;
			else if(Input.GetKey(KeyCode.S))
			y = -1 * Time.deltaTime * Speed;
			else
			y = 0f;

	    // W at 60 fps gives 0.5 on each axis.
	    rigidbody.velocity = new Vector3(y,y,y);
        }
}
