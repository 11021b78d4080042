/*
 * When a collider named "Player" enters this trigger, this object is destroyed and the "win" scene
 * is loaded.
 */
using UnityEngine;

public class Destroy : MonoBehaviour {
	
	public virtual void OnTriggerEnter (Collider other) {
		if(other.name == "Player")
		{
			Destroy(gameObject);
			Application.LoadLevel("win");
		}
	}
}
