/*
 * Flashes the renderer between Green and LightGreen. Releasing O restarts Licht, whose 7.4-second
 * pass repeats while an is true, and releasing L sets Green and clears an. Licht checks an only
 * between passes, so after an L release the pass under way continues, LightGreen steps included,
 * for up to 7.4 s before the coroutine ends.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class TALTAREL4 : MonoBehaviour
{
    public Material LightGreen;
    public Material Green;
    public Boolean an;

    public virtual void Update()
    {
        if (Input.GetKeyUp(KeyCode.O))
        {
            // Needed before StartCoroutine: Licht evaluates its while condition on starting and
            // would return at once if an were false.
            an = true;
            // Each release of O restarts Licht from its first step, ending any pass still running.
            StopAllCoroutines();
            StartCoroutine(Licht());
        }

        if (Input.GetKeyUp(KeyCode.L))
        {
            renderer.material = Green;
            an = false;
        }
    }
    

    /// <summary>
    /// Same step layout as TALTAREL1's Licht, with Green in place of Color_A01 and LightGreen in
    /// place of LightRed: 31 wait-then-set steps, 18 × 0.2 s, 6 × 0.4 s and 7 × 0.2 s, 7.4 s per
    /// pass.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        while (an)
        {
            yield return new WaitForSeconds(0.2F);
            renderer.material = Green;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Green;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightGreen;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Green;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Green;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightGreen;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Green;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Green;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightGreen;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightGreen;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Green;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Green;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightGreen;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Green;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Green;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightGreen;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Green;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Green;
            // The first of these 0.4-second waits still shows Green; LightGreen then holds for the
            // other five and one 0.2-second wait, 2.2 s.
            yield return new WaitForSeconds(0.4F);
            renderer.material = LightGreen;
            yield return new WaitForSeconds(0.4F);
            renderer.material = LightGreen;
            yield return new WaitForSeconds(0.4F);
            renderer.material = LightGreen;
            yield return new WaitForSeconds(0.4F);
            renderer.material = LightGreen;
            yield return new WaitForSeconds(0.4F);
            renderer.material = LightGreen;
            yield return new WaitForSeconds(0.4F);
            renderer.material = LightGreen;
            // Alternates every 0.2 s and ends on Green, the same material an L release leaves in
            // place.
            yield return new WaitForSeconds(0.2F);
            renderer.material = Green;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightGreen;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Green;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightGreen;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Green;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightGreen;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Green;

        }
    }
    

    /// <summary>
    /// Clears an without setting a material; Licht stops at its next loop check.
    /// </summary>
    public virtual void Main()
    {
        an = false;
    }
}
