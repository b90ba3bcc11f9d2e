/*
 * Turns off its game object and all its children autoDisableAfter seconds after each enable, two
 * seconds by default.
 */
using UnityEngine;
using System;
using System.Collections;

[System.Serializable]
public class ElectricShockwave : MonoBehaviour {
    public float autoDisableAfter;
	public ElectricShockwave ()
	{
		autoDisableAfter = 2.0f;
	}

	void OnEnable () {
		// Every re-enable starts a fresh timer.
		StartCoroutine (DeactivateCoroutine (autoDisableAfter));
	}
	
	IEnumerator DeactivateCoroutine (float t) {
		yield return new WaitForSeconds (t);
		gameObject.SetActiveRecursively (false);
	}
}
