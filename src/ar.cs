/*
 * Blinks this object's renderer between the two materials under keyboard control. Releasing O sets
 * the an flag and starts the Licht coroutine. Releasing L shows Material6 at once and clears the
 * flag. Licht reads an only between passes, so the flag and the running coroutine together decide
 * when the blinking ends.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
[System.Serializable]
public class ar : MonoBehaviour
{
    public Material Schrift;
    public Material Material6;
    /// <summary>
    /// Loop flag for Licht. In this class only the O key sets it true; the L key and Main clear it.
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

        // The L check runs after the O check in the same frame. If both keys are released
        // together, an ends up false, but the newly started Licht has already passed its check and
        // still plays one full pass.
        if (Input.GetKeyUp(KeyCode.L))
        {
            renderer.material = Material6;
            // Clearing the flag does not halt a running pass. Licht keeps switching materials for
            // up to 8.8 seconds, then its loop exits.
            an = false;
        }
    }

    public virtual IEnumerator Licht()
    {
        // Each pass is 22 steps of 0.4 seconds, which is 8.8 seconds, and the flag is tested only
        // here.
        while (an)
        {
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
            renderer.material = Schrift;
            yield return new WaitForSeconds(.4F);
            renderer.material = Material6;
            yield return new WaitForSeconds(.4F);
            renderer.material = Schrift;
            yield return new WaitForSeconds(.4F);
            renderer.material = Material6;
        }
    }

    /// <summary>
    /// Clears the loop flag like the L key does, but leaves the current material in place.
    /// </summary>
    public virtual void Main()
    {
        an = false;
    }
}
