/*
 * Sets the renderer to LightRed while G is held and to Color_A01 while H is held, the same keys cq
 * reads.
 */
using UnityEngine;
using Object = UnityEngine.Object;

[System.Serializable]
public class Pult4 : MonoBehaviour
{
    public Material LightRed;

    public Material Color_A01;

    public virtual void Update()
    {
        if (Input.GetKey(KeyCode.G))
        {
            renderer.material = LightRed;
        }

        // Checked after G, so holding both keys leaves Color_A01.
        if (Input.GetKey(KeyCode.H))
        {
            renderer.material = Color_A01;
        }
    }

    public virtual void Main()
    {
    }
}
