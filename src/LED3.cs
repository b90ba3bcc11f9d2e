/*
 * Plays a 28-step blue and white flash pattern on this object's renderer, changing the material
 * every 0.4 s. Releasing W starts or restarts the Licht coroutine, and releasing S sets Color_007
 * and clears an. LED4 and LED5 read the same keys and run the same step count. When all three
 * start on the same W, their blue flashes fall one step apart, so they chase across the three
 * objects, and their white flashes fall on the same steps.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using Object = UnityEngine.Object;

[System.Serializable]
public class LED3 : MonoBehaviour
{
    /// <summary>
    /// The dark material: it is set on S, fills most steps, and is the final step of each pass.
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

            // Stops any running pass so a repeated W restarts the pattern at step one, keeping it
            // aligned with LED4 and LED5 if they are restarted on the same W.
            this.StopAllCoroutines();
            this.StartCoroutine(this.Licht());
        }

        if (Input.GetKeyUp(KeyCode.S))
        {
            renderer.material = Color_007;

            // A pass already running continues for up to 11.2 s, 28 steps of 0.4 s, before the
            // loop check ends it.
            an = false;
        }
    }

    public virtual IEnumerator Licht()
    {
        // Each pass has 28 steps of 0.4 s, 11.2 s in all. Blue lights on steps 1, 4, 7 and 10, at
        // 0.4, 1.6, 2.8 and 4.0 s. It lights once more on step 15, at 6.0 s, after a longer dark
        // gap.
        while (an)
        {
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

            // Steps 12 to 14 stay dark, which gives the pause before the single blue on step 15.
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

            renderer.material = Color_007;

            yield return new WaitForSeconds(0.4F);

            // Step 19, at 7.6 s, begins five white flashes on the odd steps 19 to 27, separated by
            // Color_007; these steps match LED4 and LED5.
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

            // Step 28, at 11.2 s, leaves the object dark before the loop checks an again.
            renderer.material = Color_007;
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
