/*
 * Lights this panel LightGreen while 3 is held and sets it to Green while 4, 5, 6 or 7 is held.
 * The material stays after the key is released.
 */
using UnityEngine;
using Object = UnityEngine.Object;

[System.Serializable]
public class Pult9 : MonoBehaviour
{
    public Material LightGreen;

    public Material Green;

    public virtual void Update()
    {
        if (Input.GetKey("3"))
        {
            renderer.material = LightGreen;
        }

        // Checked after 3, so holding 3 and 7 together ends the frame on Green. Keys 4, 5 and 6
        // are likewise checked later and override 3.
        if (Input.GetKey("7"))
        {
            renderer.material = Green;
        }

        if (Input.GetKey("4"))
        {
            renderer.material = Green;
        }

        if (Input.GetKey("5"))
        {
            renderer.material = Green;
        }

        if (Input.GetKey("6"))
        {
            renderer.material = Green;
        }
    }

    public virtual void Main()
    {
    }
}
