using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using Object = UnityEngine.Object;

[System.Serializable]
public class LED : MonoBehaviour
{
    /// <summary>
    /// The material F-style reset uses here, assigned on K and as the final step of every pass.
    /// </summary>
    public Material Color_007;

    public Material LightRed;

    public Material LightBlue;

    public Material LightGreen;

    public Material LightYellow;

    public Material LightWhite;

    /// <summary>
    /// Keeps Licht looping while true; it is checked only at the top of each 5.6 s pass.
    /// </summary>
    public bool an;

    public virtual void Update()
    {
        if (Input.GetKeyUp(KeyCode.I))
        {
            an = true;

            this.StopAllCoroutines();
            this.StartCoroutine(this.Licht());
        }

        if (Input.GetKeyUp(KeyCode.K))
        {
            renderer.material = Color_007;

            // A pass already running keeps changing materials for up to 5.6 s before it sees this
            // and exits.
            an = false;
        }
    }

    public virtual IEnumerator Licht()
    {
        while (an)
        {
            // Each pass is fourteen 0.4 s steps, 5.6 s in all: blue, red, yellow, then green and
            // white held for two steps each, then blue, and finally white and Color_007
            // alternating, ending on Color_007 at 5.6 s.
            yield return new WaitForSeconds(0.4F);

            renderer.material = LightBlue;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightRed;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightYellow;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightGreen;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightGreen;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightWhite;

            yield return new WaitForSeconds(0.4F);

            renderer.material = LightWhite;

            yield return new WaitForSeconds(0.4F);

            // From this step on, the pass alternates with short white flashes: white at 3.6 s,
            // Color_007 at 4.0 s, white at 4.4 s, and so on.
            renderer.material = LightBlue;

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
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
