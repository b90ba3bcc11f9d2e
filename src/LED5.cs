/*
 * Plays a 28-step blue and white flash pattern on this object's renderer, every 0.4 s, started or
 * restarted by releasing W and stopped by releasing S, like LED3 and LED4. Its blue flashes come
 * two steps after LED3's. It then holds blue for six steps. Its white phase matches the other two
 * on the same steps.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using Object = UnityEngine.Object;

[System.Serializable]
public class LED5 : MonoBehaviour
{
    /// <summary>
    /// The dark material: it is set on S, fills the gaps between flashes, and ends each pass.
    /// </summary>
    public Material Color_007;

    public Material LightBlue;

    public Material LightWhite;

    /// <summary>
    /// Keeps Licht looping while true; it is read only at the top of each 11.2 s pass.
    /// </summary>
    public bool an;

    public virtual void Update()
    {
        if (Input.GetKeyUp(KeyCode.W))
        {
            an = true;

            // Stops any running pass so a repeated W restarts at step one, in line with LED3 and
            // LED4 started by the same key.
            this.StopAllCoroutines();
            this.StartCoroutine(this.Licht());
        }

        if (Input.GetKeyUp(KeyCode.S))
        {
            renderer.material = Color_007;

            // The pass already running keeps going for up to 28 more 0.4 s steps before the loop
            // check stops it.
            an = false;
        }
    }

    public virtual IEnumerator Licht()
    {
        // Each pass is 28 steps of 0.4 s. Blue lights on steps 3, 6, 9 and 12, at 1.2, 2.4, 3.6
        // and 4.8 s. Each of these is two steps after LED3's blue and one after LED4's.
        while (an)
        {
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

            // Steps 12 to 17 are all blue, so the object stays blue from 4.8 s to 7.2 s, the
            // longest blue hold of the three patterns.
            renderer.material = LightBlue;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightBlue;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightBlue;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightBlue;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightBlue;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightBlue;

            yield return new WaitForSeconds(0.4F);

            renderer.material = Color_007;

            yield return new WaitForSeconds(0.4F);

            // Step 19, at 7.6 s, starts five white flashes on the odd steps 19 to 27, matching
            // LED3 and LED4.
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
