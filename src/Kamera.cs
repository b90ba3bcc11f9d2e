/*
 * Switches between five scene cameras when a function key is released: F1 to F4 each enable one of
 * Fahrstand, Front, Podium and Kugelbaum and disable the other three, and F5 disables those four
 * and enables Onride.
 */
using UnityEngine;

[System.Serializable]
public class Kamera : MonoBehaviour {
    public Camera Fahrstand;
    public Camera Front;
    public Camera Podium;
    public Camera Kugelbaum;
    public Camera Onride;
void Update () {
// GetKeyUp is true only in the frame of release, so holding a key switches once, and if two keys
// are released together the later block decides.
if(Input.GetKeyUp(KeyCode.F1))
	{
	Fahrstand.camera.active = true;
	Front.camera.active = false;
Podium.camera.active = false;
Kugelbaum.camera.active = false;
	}

	if(Input.GetKeyUp(KeyCode.F2))
	{
	Front.camera.active = true;
	Fahrstand.camera.active = false;
		Podium.camera.active = false;
Kugelbaum.camera.active = false;
	}

	if(Input.GetKeyUp(KeyCode.F3))
	{
	Front.camera.active = false;
	Fahrstand.camera.active = false;
		Podium.camera.active = true;
Kugelbaum.camera.active = false;
	}
	
		if(Input.GetKeyUp(KeyCode.F4))
	{
	Front.camera.active = false;
	Fahrstand.camera.active = false;
	Podium.camera.active = false;
	Kugelbaum.camera.active = true;
	}
			if(Input.GetKeyUp(KeyCode.F5))
	{
	Front.camera.active = false;
	Fahrstand.camera.active = false;
	Podium.camera.active = false;
	Kugelbaum.camera.active = false;
	Onride.camera.active = true;
	}
	}
}
