using UnityEngine;

public class CambiarEscena1 : MonoBehaviour {

	// Use this for initialization
	private float tiempoCambioEscena = 31.187f;
	void Start () {

		// Invoke looks up CargarNivelJuego by name, so renaming the method silently breaks the
		// scene change.
		Invoke ("CargarNivelJuego",tiempoCambioEscena);

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void CargarNivelJuego(){

		Application.LoadLevel ("EscenaN2");

	}

	}
