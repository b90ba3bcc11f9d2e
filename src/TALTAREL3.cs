/*
 * Drives the renderer's material from key releases. O restarts the looping Licht pattern of
 * LightRed and Color_A01 steps. L starts Licht2, then in the same frame sets Color_A01 and clears
 * an. Update, Licht, Licht2 and Main share the flag an, and each loop reads it only at the start
 * of a pass, so stopping waits for the end of the current pass.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class TALTAREL3 : MonoBehaviour
{
    public Material LightRed;
    public Material Color_A01;
    public Boolean an;

    public virtual void Update()
    {
        if (Input.GetKeyUp(KeyCode.O))
        {
            // Assigned before StartCoroutine because Licht's while check runs right away; if an
            // were false there, Licht would end at once.
            an = true;
            // Each release of O restarts Licht from its first step, ending any pass still running.
            StopAllCoroutines();
            StartCoroutine(Licht());
        }

        if (Input.GetKeyUp(KeyCode.L))
        {
            an = true;
            // With an cleared a few lines later, this Licht2 does one 0.8-second pass of two
            // Color_A01 steps and then leaves its loop.
            StartCoroutine(Licht2());
        }

        if (Input.GetKeyUp(KeyCode.L))
        {
            // A Licht pass in progress is not interrupted: it runs on for up to 7.4 s, and its
            // later steps can put LightRed back.
            renderer.material = Color_A01;
            an = false;
        }
    }
    

    /// <summary>
    /// A pass is 31 wait-then-set steps: 18 × 0.2 s, 6 × 0.4 s and 7 × 0.2 s, 7.4 s in total. In
    /// the first 18 steps, LightRed falls on steps 1, 4, 7, 12, 15 and 18, and the Color_A01 steps
    /// 8 to 11 leave it off for 0.8 s.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        while (an)
        {

            yield return new WaitForSeconds(0.2F);
            renderer.material = LightRed;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A01;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A01;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightRed;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A01;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A01;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightRed;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A01;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A01;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A01;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A01;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightRed;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A01;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A01;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightRed;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A01;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A01;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightRed;
            // Two Color_A01 steps come first, then four of LightRed; LightRed stays on for 3 × 0.4
            // + 0.2 = 1.4 s, until the first step of the closing alternation.
            yield return new WaitForSeconds(0.4F);
            renderer.material = Color_A01;
            yield return new WaitForSeconds(0.4F);
            renderer.material = Color_A01;
            yield return new WaitForSeconds(0.4F);
            renderer.material = LightRed;
            yield return new WaitForSeconds(0.4F);
            renderer.material = LightRed;
            yield return new WaitForSeconds(0.4F);
            renderer.material = LightRed;
            yield return new WaitForSeconds(0.4F);
            renderer.material = LightRed;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A01;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightRed;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A01;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightRed;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A01;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightRed;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A01;

        }
    }
    

    public virtual IEnumerator Licht2()
    {
        while (an)
        {

            yield return new WaitForSeconds(0.4F);
            renderer.material = Color_A01;

            yield return new WaitForSeconds(0.4F);
            renderer.material = Color_A01;

        }
    }
    

    /// <summary>
    /// Clears an; a running Licht or Licht2 stops only when its current pass reaches the loop
    /// check.
    /// </summary>
    public virtual void Main()
    {
        an = false;
    }
}
