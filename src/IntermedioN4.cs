using UnityEngine;

public class IntermedioN4 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Invoke ("CargarNivelJuego", 2.0f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void CargarNivelJuego(){

		// The last interlude closes the loop by returning to the menu.
		Application.LoadLevel ("Menu");

}
}
