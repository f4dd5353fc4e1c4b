using UnityEngine;

public class IntermedioN3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The scene name must be present in the build settings to load.
		Invoke ("CargarNivelJuego", 2.0f);

	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void CargarNivelJuego()
	{
		Application.LoadLevel ("EscenaN4");
		
	}
}
