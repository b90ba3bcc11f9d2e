/*
 * Blinks this object's renderer between LightYellow and _LightGrey_: releasing R starts or
 * restarts the Licht coroutine, and releasing F sets grey and clears an. Once the loop ends, Licht
 * itself sets grey again.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using Object = UnityEngine.Object;

[System.Serializable]
public class JK3 : MonoBehaviour
{
    public Material _LightGrey_;

    public Material LightYellow;

    /// <summary>
    /// Keeps Licht looping while true; it is read only at the top of each pass.
    /// </summary>
    public bool an;

    public virtual void Update()
    {
        if (Input.GetKeyUp(KeyCode.R))
        {
            an = true;

            // Stops any earlier pass so that only one loop writes the material.
            this.StopAllCoroutines();
            this.StartCoroutine(this.Licht());
        }

        if (Input.GetKeyUp(KeyCode.F))
        {
            renderer.material = _LightGrey_;

            an = false;
        }
    }

    public virtual IEnumerator Licht()
    {
        // Each pass is six 0.2 s steps: grey at 0.2 s and 0.4 s, then yellow from 0.6 s to 1.4 s,
        // which is two steps after JK1's green when both start on the same R.
        while (an)
        {
            yield return new WaitForSeconds(0.2F);

            renderer.material = _LightGrey_;

            yield return new WaitForSeconds(0.2F);

            renderer.material = _LightGrey_;

            yield return new WaitForSeconds(0.2F);

            renderer.material = LightYellow;

            yield return new WaitForSeconds(0.2F);

            renderer.material = LightYellow;

            yield return new WaitForSeconds(0.2F);

            renderer.material = LightYellow;

            yield return new WaitForSeconds(0.2F);

            renderer.material = LightYellow;
        }

        // Reached once an is false at the loop check, so a pass that ended on yellow after F still
        // leaves the object grey.
        renderer.material = _LightGrey_;
    }

    public virtual void Main()
    {
        an = false;
    }
}
