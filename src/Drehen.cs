/*
 * Spins the object about its Y axis by Speed degrees per frame; Q drives Speed down toward -3.5,
 * and S brings it back toward zero.
 */
using UnityEngine;

[System.Serializable]
public class Drehen : MonoBehaviour {
    public float Peter;
    public float Speed = 0;
       void Update () {
   	if(Input.GetKey(KeyCode.Q) && Speed > -3.5f)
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
