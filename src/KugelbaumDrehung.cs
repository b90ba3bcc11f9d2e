/*
 * Spins the object about Y by Speed degrees per frame; starting from 0, one frame of E sets Speed
 * to 1.2 and one frame of D returns it to 0.
 */
using UnityEngine;
using System;

[System.Serializable]
public class KugelbaumDrehung : MonoBehaviour {
    public float Speed;

	public KugelbaumDrehung ()
	{
		Speed = 0;
	}


	void Update () {

	if(Input.GetKey(KeyCode.E) && Speed < 1.2f)
	{
	Speed += 1.2f;
	}
	
	if(Input.GetKey(KeyCode.D) && Speed > 0)
	{
	Speed -= 1.2f;
	}
	
	transform.Rotate(0,Speed, 0);
	
	}
        }
