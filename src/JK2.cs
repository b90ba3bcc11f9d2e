/*
 * Blinks this object's renderer between LightRed and _LightGrey_: releasing R starts or restarts
 * the Licht coroutine, and releasing F sets grey and clears an so the loop ends after its current
 * pass.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using Object = UnityEngine.Object;

[System.Serializable]
public class JK2 : MonoBehaviour
{
    public Material _LightGrey_;

    public Material LightRed;

    /// <summary>
    /// Keeps Licht looping while true; it is checked only at the top of each pass.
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
        // Each pass is six 0.2 s steps: grey at 0.2 s, red from 0.4 s to 1.2 s, then grey. Started
        // by the same R as JK1, the red turns on one step after JK1's green.
        while (an)
        {
            yield return new WaitForSeconds(0.2F);

            renderer.material = _LightGrey_;

            yield return new WaitForSeconds(0.2F);

            renderer.material = LightRed;

            yield return new WaitForSeconds(0.2F);

            renderer.material = LightRed;

            yield return new WaitForSeconds(0.2F);

            renderer.material = LightRed;

            yield return new WaitForSeconds(0.2F);

            renderer.material = LightRed;

            yield return new WaitForSeconds(0.2F);

            renderer.material = _LightGrey_;
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
