/*
 * Plays a 28-step blue and white flash pattern on this object's renderer, changing the material
 * every 0.4 s, keyed on W to start or restart and S to stop, the same as LED3 and LED5. Its blue
 * flashes come one step after LED3's. It then holds blue for three steps where LED3 shows one. Its
 * white phase is identical to the other two.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using Object = UnityEngine.Object;

[System.Serializable]
public class LED4 : MonoBehaviour
{
    /// <summary>
    /// The dark material: it is set on S, fills most steps, and ends each pass.
    /// </summary>
    public Material Color_007;

    public Material LightBlue;

    public Material LightWhite;

    /// <summary>
    /// Keeps Licht looping while true; it is checked only at the top of each 11.2 s pass.
    /// </summary>
    public bool an;

    public virtual void Update()
    {
        if (Input.GetKeyUp(KeyCode.W))
        {
            an = true;

            // Stops any running pass so a repeated W restarts at step one and stays aligned with
            // LED3 and LED5 started on the same key.
            this.StopAllCoroutines();
            this.StartCoroutine(this.Licht());
        }

        if (Input.GetKeyUp(KeyCode.S))
        {
            renderer.material = Color_007;

            // The running pass keeps assigning materials until it finishes its 28 steps and
            // reaches the loop check.
            an = false;
        }
    }

    public virtual IEnumerator Licht()
    {
        // Each pass is 28 steps of 0.4 s, 11.2 s in all. Blue lights on steps 2, 5, 8 and 11, at
        // 0.8, 2.0, 3.2 and 4.4 s. Each of these is one step later than LED3's blue.
        while (an)
        {
            yield return new WaitForSeconds(0.4F);

            renderer.material = Color_007;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightBlue;

            yield return new WaitForSeconds(0.4F);

            renderer.material = Color_007;

            yield return new WaitForSeconds(0.4F);

            renderer.material = Color_007;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightBlue;

            yield return new WaitForSeconds(0.4F);

            renderer.material = Color_007;

            yield return new WaitForSeconds(0.4F);

            renderer.material = Color_007;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightBlue;

            yield return new WaitForSeconds(0.4F);

            renderer.material = Color_007;

            yield return new WaitForSeconds(0.4F);

            renderer.material = Color_007;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightBlue;

            yield return new WaitForSeconds(0.4F);

            renderer.material = Color_007;

            yield return new WaitForSeconds(0.4F);

            renderer.material = Color_007;

            yield return new WaitForSeconds(0.4F);

            // Steps 14 to 16 are all blue, so the object stays blue from 5.6 s to 6.8 s.
            renderer.material = LightBlue;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightBlue;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightBlue;

            yield return new WaitForSeconds(0.4F);

            renderer.material = Color_007;

            yield return new WaitForSeconds(0.4F);

            renderer.material = Color_007;

            yield return new WaitForSeconds(0.4F);

            // Step 19, at 7.6 s, starts five white flashes on the odd steps 19 to 27, the same
            // steps as in LED3 and LED5.
            renderer.material = LightWhite;

            yield return new WaitForSeconds(0.4F);

            renderer.material = Color_007;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightWhite;

            yield return new WaitForSeconds(0.4F);

            renderer.material = Color_007;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightWhite;

            yield return new WaitForSeconds(0.4F);

            renderer.material = Color_007;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightWhite;

            yield return new WaitForSeconds(0.4F);

            renderer.material = Color_007;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightWhite;

            yield return new WaitForSeconds(0.4F);

            // Step 28 ends the pass dark at 11.2 s before an is checked again.
            renderer.material = Color_007;
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
