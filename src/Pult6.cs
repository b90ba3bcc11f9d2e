using UnityEngine;
using Object = UnityEngine.Object;

[System.Serializable]
public class Pult6 : MonoBehaviour
{
    public Material LightRed;

    public Material Color_A01;

    public virtual void Update()
    {
        if (Input.GetKey(KeyCode.I))
        {
            renderer.material = LightRed;
        }

        // Checked after I, so holding both keys leaves Color_A01.
        if (Input.GetKey(KeyCode.K))
        {
            renderer.material = Color_A01;
        }
    }

    public virtual void Main()
    {
    }
}
