using UnityEngine;

public class CambiarEscena3 : MonoBehaviour {

	private float cambiarEscena3 = 22.5f;
	// Use this for initialization
	void Start ()
	{
		// After 22.5 seconds the scene moves on; the method name string must match exactly.
		Invoke ("CargarNivelJuego", cambiarEscena3);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void CargarNivelJuego()
	{
		
		Application.LoadLevel ("IntermedioN3");
	}

	}
