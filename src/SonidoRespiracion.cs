using UnityEngine;

public class SonidoRespiracion : MonoBehaviour {

	public static SonidoRespiracion sonidoRespiracion;

	public SonidoRespiracion() {
		
	}

	void Awake(){
		
		// The first instance is kept across loads and returned to; copies created when a scene
		// reloads are destroyed so breathing never overlaps.
		if (sonidoRespiracion == null) {
			
			sonidoRespiracion = this;
			DontDestroyOnLoad (gameObject);

		} else if (sonidoRespiracion != this) {

			Destroy (gameObject);
		}
	}


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


}
