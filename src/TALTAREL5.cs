/*
 * Flashes the renderer between LightOrange and Color_A02. Each O release restarts the looping
 * Licht pattern, and each L release sets Color_A02 and clears an. Because Licht tests an only at
 * the top of a pass, an L release mid-pass leaves the rest of that 7.4-second pass running, so
 * LightOrange can return before the coroutine ends.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class TALTAREL5 : MonoBehaviour
{
    public Material LightOrange;
    public Material Color_A02;
    public Boolean an;

    public virtual void Update()
    {
        if (Input.GetKeyUp(KeyCode.O))
        {
            // Set first because StartCoroutine runs Licht up to its first wait, including the
            // check of an.
            an = true;
            // Each release of O restarts Licht from its first step, ending any pass still running.
            StopAllCoroutines();
            StartCoroutine(Licht());
        }

        if (Input.GetKeyUp(KeyCode.L))
        {
            renderer.material = Color_A02;
            an = false;
        }
    }
    

    /// <summary>
    /// Mirrors TALTAREL2's Licht with Color_A02 and LightOrange. In its first 18 steps of 0.2 s,
    /// LightOrange falls on every third step, starting with the second. Then come 6 steps of 0.4 s
    /// and 7 of 0.2 s, 7.4 s per pass.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        while (an)
        {

            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A02;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightOrange;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A02;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A02;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightOrange;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A02;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A02;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightOrange;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A02;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A02;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightOrange;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A02;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A02;


            // The pattern continues unbroken here: these steps still belong to the 18 at 0.2 s.
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightOrange;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A02;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A02;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightOrange;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A02;
            // The first 0.4-second step sets Color_A02; LightOrange then holds through four
            // 0.4-second waits and one of 0.2 s, 1.8 s.
            yield return new WaitForSeconds(0.4F);
            renderer.material = Color_A02;
            yield return new WaitForSeconds(0.4F);
            renderer.material = LightOrange;
            yield return new WaitForSeconds(0.4F);
            renderer.material = LightOrange;
            yield return new WaitForSeconds(0.4F);
            renderer.material = LightOrange;
            yield return new WaitForSeconds(0.4F);
            renderer.material = LightOrange;
            yield return new WaitForSeconds(0.4F);
            renderer.material = LightOrange;
            // Closing alternation every 0.2 s; it ends on Color_A02, the same material an L
            // release sets.
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A02;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightOrange;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A02;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightOrange;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A02;
            yield return new WaitForSeconds(0.2F);
            renderer.material = LightOrange;
            yield return new WaitForSeconds(0.2F);
            renderer.material = Color_A02;

        }
    }
    

    /// <summary>
    /// Clears an but leaves the material alone; Licht exits once its current pass is done.
    /// </summary>
    public virtual void Main()
    {
        an = false;
    }
}
