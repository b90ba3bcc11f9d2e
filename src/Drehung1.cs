/*
 * Rotates the object about Y by Speed degrees per frame; holding W for 100 frames lowers Speed to
 * -1.5, and S raises it back toward zero.
 */
using UnityEngine;

[System.Serializable]
public class Drehung1 : MonoBehaviour {
    public float Speed = 0;
       void Update () {
   	if(Input.GetKey(KeyCode.W) && Speed > -3.5f)
       	{
       	Speed -= 0.015f;
       	}
       	if(Input.GetKey(KeyCode.S) && Speed < 0)
       	{
       	Speed += 0.015f;
       	}

       	transform.Rotate(0,Speed, 0);
	}
}
