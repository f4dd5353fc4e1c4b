using UnityEngine;

public class EscenaMenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// Fires only when this object has a collider and is clicked.
	/// </summary>
	void OnMouseDown()
	{
		Application.LoadLevel ("IntermedioN1");
	}

}
