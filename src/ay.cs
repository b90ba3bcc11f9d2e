/*
 * Alternates this object's renderer between Schrift and Material6 on a timed 22-step sequence
 * while an stays true. Update starts the sequence afresh when O is released and sets Material6
 * when L is released. Licht checks the shared flag only at the start of each pass, so a stop
 * request waits for the current sequence to finish.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
[System.Serializable]
public class ay : MonoBehaviour
{
    public Material Schrift;
    public Material Material6;
    /// <summary>
    /// Controls whether Licht starts another pass. Setting it false lets the current pass finish
    /// first.
    /// </summary>
    public bool an;
    public virtual void Update()
    {
        // Each release of O restarts the Licht loop, ending any pass still running.
        if (Input.GetKeyUp(KeyCode.O))
        {
            an = true;
            StopAllCoroutines();
            StartCoroutine_Auto(Licht());
        }

        // Sets Material6 and clears an, but leaves the coroutine running, so up to 21 more steps
        // may still change the material.
        if (Input.GetKeyUp(KeyCode.L))
        {
            renderer.material = Material6;
            an = false;
        }
    }

    public virtual IEnumerator Licht()
    {
        // The while test runs once every 22 steps, so one pass takes 8.8 seconds.
        while (an)
        {
            yield return new WaitForSeconds(.4F);
            // The 0.4 second wait comes first, so the material stays as it was for that long after
            // O.
            renderer.material = Material6;
            yield return new WaitForSeconds(.4F);
            renderer.material = Material6;
            yield return new WaitForSeconds(.4F);
            renderer.material = Material6;
            yield return new WaitForSeconds(.4F);
            renderer.material = Material6;
            yield return new WaitForSeconds(.4F);
            renderer.material = Schrift;
            yield return new WaitForSeconds(.4F);
            renderer.material = Schrift;
            yield return new WaitForSeconds(.4F);
            renderer.material = Material6;
            yield return new WaitForSeconds(.4F);
            renderer.material = Schrift;
            yield return new WaitForSeconds(.4F);
            renderer.material = Material6;
            yield return new WaitForSeconds(.4F);
            renderer.material = Schrift;
            yield return new WaitForSeconds(.4F);
            renderer.material = Material6;
            yield return new WaitForSeconds(.4F);
            renderer.material = Schrift;
            yield return new WaitForSeconds(.4F);
            renderer.material = Schrift;
            yield return new WaitForSeconds(.4F);
            renderer.material = Schrift;
            yield return new WaitForSeconds(.4F);
            renderer.material = Material6;
            yield return new WaitForSeconds(.4F);
            renderer.material = Material6;
            yield return new WaitForSeconds(.4F);
            renderer.material = Material6;
            yield return new WaitForSeconds(.4F);
            renderer.material = Material6;
            yield return new WaitForSeconds(.4F);
            renderer.material = Schrift;
            yield return new WaitForSeconds(.4F);
            renderer.material = Material6;
            yield return new WaitForSeconds(.4F);
            renderer.material = Schrift;
            yield return new WaitForSeconds(.4F);
            // Every pass closes on Material6, so when the flag is false the loop ends with that
            // material showing.
            renderer.material = Material6;
        }
    }

    /// <summary>
    /// Has the same effect on the flag as the L key, without changing the material.
    /// </summary>
    public virtual void Main()
    {
        an = false;
    }
}
