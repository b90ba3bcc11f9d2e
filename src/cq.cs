/*
 * Sets the renderer to LightBlue while G is held and to Color_004 while H is held, the same keys
 * Pult4 reads.
 */
using UnityEngine;
using Object = UnityEngine.Object;

[System.Serializable]
public class cq : MonoBehaviour
{
    public Material LightBlue;

    public Material Color_004;

    public virtual void Update()
    {
        if (Input.GetKey(KeyCode.G))
        {
            renderer.material = LightBlue;
        }

        // Checked after G, so holding both keys leaves Color_004.
        if (Input.GetKey(KeyCode.H))
        {
            renderer.material = Color_004;
        }
    }

    public virtual void Main()
    {
    }
}
