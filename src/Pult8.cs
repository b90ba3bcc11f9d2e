/*
 * Sets the renderer to LightRed while X is held and to Color_A01 while C is held; the material
 * stays after release.
 */
using UnityEngine;
using Object = UnityEngine.Object;

[System.Serializable]
public class Pult8 : MonoBehaviour
{
    public Material LightRed;

    public Material Color_A01;

    public virtual void Update()
    {
        if (Input.GetKey(KeyCode.X))
        {
            renderer.material = LightRed;
        }

        // Checked after X, so holding both keys leaves Color_A01.
        if (Input.GetKey(KeyCode.C))
        {
            renderer.material = Color_A01;
        }
    }

    public virtual void Main()
    {
    }
}
