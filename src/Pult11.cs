/*
 * Lights this panel LightGreen while 5 is held and sets it to Green while 3, 4, 6 or 7 is held.
 * The material stays after release.
 */
using UnityEngine;
using Object = UnityEngine.Object;

[System.Serializable]
public class Pult11 : MonoBehaviour
{
    public Material LightGreen;

    public Material Green;

    public virtual void Update()
    {
        // Checked in the order 3, 7, 4, 5, 6, with the last held key winning. Holding 5 and 6
        // together gives Green.
        if (Input.GetKey("3"))
        {
            renderer.material = Green;
        }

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
            renderer.material = LightGreen;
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
