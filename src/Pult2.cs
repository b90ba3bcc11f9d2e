/*
 * Sets the renderer to LightRed while E is held and to Color_A01 while D is held; the material
 * stays after release.
 */
using UnityEngine;
using Object = UnityEngine.Object;

[System.Serializable]
public class Pult2 : MonoBehaviour
{
    public Material LightRed;

    public Material Color_A01;

    public virtual void Update()
    {
        if (Input.GetKey(KeyCode.E))
        {
            renderer.material = LightRed;
        }

        // Checked after E, so holding both keys leaves Color_A01.
        if (Input.GetKey(KeyCode.D))
        {
            renderer.material = Color_A01;
        }
    }

    public virtual void Main()
    {
    }
}
