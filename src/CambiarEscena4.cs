using UnityEngine;

public class CambiarEscena4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Fixed ten-second delay; Invoke finds the method by its name string.
		Invoke ("CargarNivelJuego", 10.0f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void CargarNivelJuego()
	
	{
		
		Application.LoadLevel ("IntermedioN4"); 
	}

	
	
}
