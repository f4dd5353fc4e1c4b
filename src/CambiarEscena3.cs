using UnityEngine;

public class CambiarEscena3 : MonoBehaviour {

	private float tiempoCambioEscena = 22.5f;
	// Use this for initialization
	void Start ()
	{
		// After 22.5 seconds the scene moves on; the method name string must match exactly.
		Invoke ("CargarNivelJuego", tiempoCambioEscena);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void CargarNivelJuego()
	{
		
		Application.LoadLevel ("IntermedioN3");
	}

	}
