/*
 * Holding O sets LightBlue each frame and holding L sets primblue2; if both are held in one frame,
 * primblue2 wins.
 */
using System;
using UnityEngine;

[Serializable]
public class TALTAREL11 : MonoBehaviour
{
    public Material LightBlue;
    public Material primblue2;

    public virtual void Update()
    {
        if (Input.GetKey(KeyCode.O)) renderer.material = LightBlue;
        if (Input.GetKey(KeyCode.L)) renderer.material = primblue2;
    }

    public virtual void Main()
    {
    }
}
