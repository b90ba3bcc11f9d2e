/*
 * Flashes the renderer in a fixed 22-step pattern of the two materials while an is true. The O key
 * restarts that pattern from its first step. The L key shows Material6 and asks the loop to stop.
 * Stopping takes effect only when Licht comes back to its while test after a complete pass.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
[System.Serializable]
public class av : MonoBehaviour
{
    public Material Schrift;
    public Material Material6;
    /// <summary>
    /// Shared by Update, Licht and Main; Licht only reads it.
    /// </summary>
    public bool an;
    public virtual void Update()
    {
        // Every release of O restarts the Licht loop, ending any pass still running.
        if (Input.GetKeyUp(KeyCode.O))
        {
            an = true;
            StopAllCoroutines();
            StartCoroutine_Auto(Licht());
        }

        if (Input.GetKeyUp(KeyCode.L))
        {
            // Material6 is shown right away, but a pass still in progress will overwrite it on its
            // next step.
            renderer.material = Material6;
            an = false;
        }
    }

    public virtual IEnumerator Licht()
    {
        // Checked once per 8.8-second pass (22 × 0.4 s), never between the individual steps.
        while (an)
        {
            yield return new WaitForSeconds(.4F);
            // Each step waits before it assigns, so the first visible change comes 0.4 seconds
            // after O is released.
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
            renderer.material = Schrift;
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
            renderer.material = Schrift;
            yield return new WaitForSeconds(.4F);
            renderer.material = Material6;
            yield return new WaitForSeconds(.4F);
            renderer.material = Schrift;
            yield return new WaitForSeconds(.4F);
            // The last step sets Material6, the same material the L key uses, so a loop that stops
            // after a cleared flag leaves the object showing Material6.
            renderer.material = Material6;
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
