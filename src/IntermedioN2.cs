using UnityEngine;

public class IntermedioN2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// After the interlude the flow continues to EscenaN3 after two seconds.
		Invoke ("CargarNivelJuego", 2.0f);

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void CargarNivelJuego()
	{
		Application.LoadLevel ("EscenaN3");

		}

}
