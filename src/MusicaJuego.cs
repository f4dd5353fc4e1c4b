using UnityEngine;

public class MusicaJuego : MonoBehaviour {
	
	public static MusicaJuego musicaJuego;
	
	public MusicaJuego() {
		
	}
	
	void Awake(){
		
		// The first instance survives scene loads; any later copy destroys itself, so music never
		// plays twice.
		if (musicaJuego == null) {
			
			musicaJuego = this;
			DontDestroyOnLoad (gameObject);
			
		}else if (musicaJuego != this){
			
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
