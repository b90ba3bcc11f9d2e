/*
 * Sets the renderer to LightGreen while U is held and to Green while J is held, the same keys
 * Pult5 reads.
 */
using UnityEngine;
using Object = UnityEngine.Object;

[System.Serializable]
public class cn : MonoBehaviour
{
    public Material LightGreen;

    public Material Green;

    public virtual void Update()
    {
        if (Input.GetKey(KeyCode.U))
        {
            renderer.material = LightGreen;
        }

        // Checked after U, so holding both keys leaves Green.
        if (Input.GetKey(KeyCode.J))
        {
            renderer.material = Green;
        }
    }

    public virtual void Main()
    {
    }
}
