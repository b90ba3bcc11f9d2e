/*
 * Sets the renderer to LightRed while O is held and to Color_A01 while L is held; the material
 * stays after release.
 */
using UnityEngine;
using Object = UnityEngine.Object;

[System.Serializable]
public class Pult7 : MonoBehaviour
{
    public Material LightRed;

    public Material Color_A01;

    public virtual void Update()
    {
        if (Input.GetKey(KeyCode.O))
        {
            renderer.material = LightRed;
        }

        // Checked after O, so holding both keys leaves Color_A01.
        if (Input.GetKey(KeyCode.L))
        {
            renderer.material = Color_A01;
        }
    }

    public virtual void Main()
    {
    }
}
