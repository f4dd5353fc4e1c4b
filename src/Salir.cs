using UnityEngine;

public class Salir : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Needs a collider to receive the click; quitting does nothing inside the editor.
	/// </summary>
	void OnMouseDown() {
		
		Application.Quit ();
	}
}
