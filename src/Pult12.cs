/*
 * Lights this panel LightBlue while 6 is held and sets it to primBlue2 while 3, 4, 5 or 7 is held.
 * The material stays after release.
 */
using UnityEngine;
using Object = UnityEngine.Object;

[System.Serializable]
public class Pult12 : MonoBehaviour
{
    public Material LightBlue;

    public Material primBlue2;

    public virtual void Update()
    {
        if (Input.GetKey("3"))
        {
            renderer.material = primBlue2;
        }

        if (Input.GetKey("7"))
        {
            renderer.material = primBlue2;
        }

        if (Input.GetKey("4"))
        {
            renderer.material = primBlue2;
        }

        if (Input.GetKey("5"))
        {
            renderer.material = primBlue2;
        }

        // Checked last, so holding 6 with any other digit always leaves LightBlue.
        if (Input.GetKey("6"))
        {
            renderer.material = LightBlue;
        }
    }

    public virtual void Main()
    {
    }
}
