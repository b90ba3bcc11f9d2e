/*
 * Blinks this object's renderer between LightGreen and _LightGrey_: releasing R starts or restarts
 * the blink loop, and releasing F sets the material to grey and lets the loop end. Licht is a
 * coroutine that reads the shared an flag only at the top of each pass.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using Object = UnityEngine.Object;

[System.Serializable]
public class JK1 : MonoBehaviour
{
    public Material _LightGrey_;

    public Material LightGreen;

    /// <summary>
    /// Keeps Licht looping while true; R sets it and F clears it.
    /// </summary>
    public bool an;

    public virtual void Update()
    {
        if (Input.GetKeyUp(KeyCode.R))
        {
            an = true;

            // Stops any pass already running, so a second R restarts the pattern from its start
            // instead of running two loops that both write the material.
            this.StopAllCoroutines();
            this.StartCoroutine(this.Licht());
        }

        if (Input.GetKeyUp(KeyCode.F))
        {
            renderer.material = _LightGrey_;

            // Licht sees this only at its next loop check, so a pass already under way keeps
            // assigning materials until it reaches its end.
            an = false;
        }
    }

    public virtual IEnumerator Licht()
    {
        // Each pass is six 0.2 s steps, 1.2 s in all: green from 0.2 s to 1.0 s, then grey until
        // the next pass turns green at 1.4 s.
        while (an)
        {
            yield return new WaitForSeconds(0.2F);

            renderer.material = LightGreen;

            yield return new WaitForSeconds(0.2F);

            renderer.material = LightGreen;

            yield return new WaitForSeconds(0.2F);

            renderer.material = LightGreen;

            yield return new WaitForSeconds(0.2F);

            renderer.material = LightGreen;

            yield return new WaitForSeconds(0.2F);

            renderer.material = _LightGrey_;

            yield return new WaitForSeconds(0.2F);

            renderer.material = _LightGrey_;
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
