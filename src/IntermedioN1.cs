using UnityEngine;

public class IntermedioN1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		 // Two-second interlude before the first level loads by scene name.
		 Invoke ("CargarNivelJuego", 2.0f);

	}
	
	// Update is called once per frame
	void Update () {

	}

	void CargarNivelJuego( ){
		Application.LoadLevel ("EscenaN1");
	}
}
