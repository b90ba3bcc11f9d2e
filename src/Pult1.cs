/*
 * Sets the renderer to LightRed while W is held and to Color_A01 while S is held; the material
 * stays after the key is released.
 */
using UnityEngine;
using Object = UnityEngine.Object;

[System.Serializable]
public class Pult1 : MonoBehaviour
{
    public Material LightRed;

    public Material Color_A01;

    public virtual void Update()
    {
        if (Input.GetKey(KeyCode.W))
        {
            renderer.material = LightRed;
        }

        // Checked after W, so holding both keys leaves Color_A01 for that frame.
        if (Input.GetKey(KeyCode.S))
        {
            renderer.material = Color_A01;
        }
    }

    public virtual void Main()
    {
    }
}
