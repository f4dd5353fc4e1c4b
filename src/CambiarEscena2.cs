using UnityEngine;

public class CambiarEscena2 : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
		// Update is called once per frame
	void Update () {
			
	}
	void OnTriggerEnter(Collider other){ //COLISIONÓ CON OTRO OBJETO
		// Each trigger entry schedules another load, so repeated collisions within five seconds
		// queue several loads.
		Invoke ("CargarNivelJuego",5.0f);
	}
	
	void CargarNivelJuego(){
		
		Application.LoadLevel ("IntermedioN2");
		
	}
	}
