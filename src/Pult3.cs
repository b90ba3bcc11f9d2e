/*
 * Sets the renderer to LightRed while R is held and to Color_A01 while F is held, the same keys
 * JK1 to JK3 respond to.
 */
using UnityEngine;
using Object = UnityEngine.Object;

[System.Serializable]
public class Pult3 : MonoBehaviour
{
    public Material LightRed;

    public Material Color_A01;

    public virtual void Update()
    {
        if (Input.GetKey(KeyCode.R))
        {
            renderer.material = LightRed;
        }

        // Checked after R, so holding both keys leaves Color_A01.
        if (Input.GetKey(KeyCode.F))
        {
            renderer.material = Color_A01;
        }
    }

    public virtual void Main()
    {
    }
}
