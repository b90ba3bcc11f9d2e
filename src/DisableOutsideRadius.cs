using UnityEngine;

/// <summary>
/// Enables/disables parent object when player enters collider
/// </summary>
[System.Serializable]
[RequireComponent(typeof(SphereCollider))]
public class DisableOutsideRadius : MonoBehaviour {
	private GameObject target;
	private SphereCollider sphereCollider;
	private float activeRadius; // initial radius set inside the inspector
	
	/// <summary>
	/// Turns the parent into a child of this trigger and hides it until the player comes near.
	/// </summary>
	public virtual void Awake() {
		target = transform.parent.gameObject;
		sphereCollider = GetComponent<SphereCollider>();
		
		activeRadius = sphereCollider.radius;
		
		Disable();
	}
	
	public virtual void OnTriggerEnter(Collider other) {
		
		// The parent check lets only a hidden target be enabled, so a second enter does nothing.
		if(other.tag == "Player" && target.transform.parent == transform)
			Enable();
	}
	
	public virtual void OnTriggerExit(Collider other) {
	
		// Only a shown target is hidden, so a second exit leaves the hierarchy as it is.
		if(other.tag == "Player" && target.transform.parent != transform)
			Disable();
	}
	
	/// <summary>
	/// Swaps the hierarchy so this trigger stays active while the target is switched off.
	/// </summary>
	public virtual void Disable() {
		// always move this component to top hierarchy
		transform.parent = target.transform.parent;
		target.transform.parent = transform;
		
		target.SetActiveRecursively(false);
		
		sphereCollider.radius = activeRadius;
	
	}
	
	public virtual void Enable() {
		// Restores the target to its old place and this object to its child.
		target.transform.parent = transform.parent;
		
		target.SetActiveRecursively(true);
		
		transform.parent = target.transform;
		
		// Widening the radius by 10 percent, for example 5 to 5.5, keeps the player from leaving
		// at once at the edge.
		sphereCollider.radius = activeRadius * 1.1f;
	}
}
