/*
 * Turns the object about its Y axis by Speed degrees every frame; holding X or V steps Speed down
 * or up within -1 to 1, and C brings it to 0.
 */
using UnityEngine;

[System.Serializable]
public class KameraDreh : MonoBehaviour {

	public
	
	float Speed = 0;

	public void Main() {
	}

	public void Update() {
		
		
		if (Input.GetKey(KeyCode.X))
		{
				if (Speed > -1) Speed--;
		}
		
		if (Input.GetKey(KeyCode.C))
		{
			
				if (Speed < 0) Speed++;
		}
		
		if (Input.GetKey(KeyCode.V))
		{
				if (Speed < 1) Speed++;
		}
		
		if (Input.GetKey(KeyCode.C))
		{
				if (Speed > 0) Speed--;
		}
		
		transform.Rotate(0, Speed, 0);
	
	}
	
}
