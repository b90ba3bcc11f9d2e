/*
 * Lights this panel LightWhite while 4 is held and sets it to Gray3 while 3, 5, 6 or 7 is held.
 * Pult9, Pult11 and Pult12 read the same keys, so each digit lights one panel.
 */
using UnityEngine;
using Object = UnityEngine.Object;

[System.Serializable]
public class Pult10 : MonoBehaviour
{
    public Material LightWhite;

    public Material Gray3;

    public virtual void Update()
    {
        // Checks run in the order 3, 7, 4, 5, 6, so the last held key wins. For example, holding 4
        // and 5 ends on Gray3.
        if (Input.GetKey("3"))
        {
            renderer.material = Gray3;
        }

        if (Input.GetKey("7"))
        {
            renderer.material = Gray3;
        }

        if (Input.GetKey("4"))
        {
            renderer.material = LightWhite;
        }

        if (Input.GetKey("5"))
        {
            renderer.material = Gray3;
        }

        if (Input.GetKey("6"))
        {
            renderer.material = Gray3;
        }
    }

    public virtual void Main()
    {
    }
}
