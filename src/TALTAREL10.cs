/*
 * While O is held, every frame sets LightGreen, and while L is held, Green; with both held, L's
 * later assignment wins.
 */
using System;
using UnityEngine;

[Serializable]
public class TALTAREL10 : MonoBehaviour
{
    public Material LightGreen;
    public Material Green;

    public virtual void Update()
    {
        if (Input.GetKey(KeyCode.O)) renderer.material = LightGreen;
        if (Input.GetKey(KeyCode.L)) renderer.material = Green;
    }

    public virtual void Main()
    {
    }
}
