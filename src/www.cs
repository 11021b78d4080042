/*
 * Opens an external store page when this object is clicked.
 */
using UnityEngine;

public class www : MonoBehaviour {

	public virtual void OnMouseDown () {
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.app");
	}
}
