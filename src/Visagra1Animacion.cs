using UnityEngine;

//Hace que esta clase dependa de AudioSource y que no pueda removerlo desde el Inspector en Unity
[RequireComponent(typeof(AudioSource))]
public class Visagra1Animacion : MonoBehaviour {
	
	private Animator animator;
	
	public Visagra1Animacion () {
	}
	
	void Awake(){
		// Animator is not required by the attribute; without one the click throws.
		animator = GetComponent<Animator> ();
		
	}
	void OnMouseDown()
	{
		// The parameter name must match the Animator controller's bool exactly, or nothing
		// animates.
		animator.SetBool ("visagra1",true);
		audio.Play();
	}
	
}
