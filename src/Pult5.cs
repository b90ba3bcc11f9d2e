/*
 * Sets the renderer to LightRed while U is held and to Color_A01 while J is held, the same keys cn
 * reads.
 */
using UnityEngine;
using Object = UnityEngine.Object;

[System.Serializable]
public class Pult5 : MonoBehaviour
{
    public Material LightRed;

    public Material Color_A01;

    public virtual void Update()
    {
        if (Input.GetKey(KeyCode.U))
        {
            renderer.material = LightRed;
        }

        // Checked after U, so holding both keys leaves Color_A01.
        if (Input.GetKey(KeyCode.J))
        {
            renderer.material = Color_A01;
        }
    }

    public virtual void Main()
    {
    }
}
