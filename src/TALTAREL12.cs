/*
 * Each frame, holding O applies LightRed and holding L applies Color_A01; L is checked second, so
 * it wins when both are down.
 */
using System;
using UnityEngine;

[Serializable]
public class TALTAREL12 : MonoBehaviour
{
    public Material LightRed;
    public Material Color_A01;

    public virtual void Update()
    {
        if (Input.GetKey(KeyCode.O)) renderer.material = LightRed;
        if (Input.GetKey(KeyCode.L)) renderer.material = Color_A01;
    }

    public virtual void Main()
    {
    }
}
