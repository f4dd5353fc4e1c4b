using UnityEngine;

//Hace que esta clase dependa de AudioSource y que no pueda removerlo desde el Inspector en Unity
[RequireComponent(typeof(AudioSource))]
public class Visagra2Animacion : MonoBehaviour {
	
	private Animator animator;
	
	public Visagra2Animacion () {
	}
	
	void Awake(){
		// Animator is not required by the attribute; without one the click throws.
		animator = GetComponent<Animator> ();
		
	}
	
	void OnMouseDown()
	{
		// The parameter name must match the Animator controller's bool exactly, or nothing
		// animates.
		animator.SetBool ("visagra2",true);
		audio.Play();
	}
	
}
