using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The stand-in's state is static.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// One test for each job in shared/JOBS.md, on the real scripts, as the engine runs them.
public class Trabajos {

	List<string> cargadas = new List<string> ();

	public Trabajos () {
		MusicaJuego.musicaJuego = null;
		SonidoRespiracion.sonidoRespiracion = null;
		// Cleared first so that the reset load on the next line builds no scene objects.
		Application.onLevelLoad = null;
		Application.LoadLevel ("");	// drops what an earlier test left
		// From here a load only appends its name, so nothing is built and the list shows just what
		// the scripts asked for.
		Application.onLevelLoad = cargadas.Add;
	}

	[Fact]
	public void Jugar () {
		new GameObject ("EscenaMenu", typeof (EscenaMenu)).SendMessage ("OnMouseDown");
		Assert.Equal (new[] { "IntermedioN1" }, cargadas);
	}

	[Fact]
	public void Salir () {
		bool salio = false;
		Application.quitting += () => salio = true;
		new GameObject ("Salir", typeof (Salir)).SendMessage ("OnMouseDown");
		Assert.True (salio);
	}

	[Theory]
	[InlineData (typeof (IntermedioN1), 2.0f, "EscenaN1")]
	[InlineData (typeof (CambiarEscena1), 31.187f, "EscenaN2")]
	[InlineData (typeof (IntermedioN2), 2.0f, "EscenaN3")]
	[InlineData (typeof (CambiarEscena3), 22.5f, "IntermedioN3")]
	[InlineData (typeof (IntermedioN3), 2.0f, "EscenaN4")]
	[InlineData (typeof (CambiarEscena4), 10.0f, "IntermedioN4")]
	[InlineData (typeof (IntermedioN4), 2.0f, "Menu")]
	public void EscenasConTiempo (Type script, float segundos, string siguiente) {
		new GameObject (script.Name, script);
		// Brackets the delay: for 2.0 the clock reaches 1.99 with no load, then 2.01 with exactly
		// one.
		Time.Advance (segundos - 0.01f);
		Assert.Empty (cargadas);
		Time.Advance (0.02f);
		Assert.Equal (new[] { siguiente }, cargadas);
	}

	[Fact]
	public void SalidaNivel2 () {
		var salida = new GameObject ("CambiarEscena2", typeof (CambiarEscena2));
		// A minute with no trigger proves this exit never loads on time alone.
		Time.Advance (60.0f);
		Assert.Empty (cargadas);
		salida.SendMessage ("OnTriggerEnter");
		salida.SendMessage ("OnTriggerEnter");	// the load unloads the trigger, so only one load runs
		Time.Advance (4.99f);
		Assert.Empty (cargadas);
		Time.Advance (0.02f);
		Assert.Equal (new[] { "IntermedioN2" }, cargadas);
	}

	[Theory]
	[InlineData (typeof (MusicaJuego))]
	[InlineData (typeof (SonidoRespiracion))]
	public void SonidoUnico (Type script) {
		var primera = new GameObject (script.Name, script);
		// The load drops every object not marked kept, so finding the first one still live shows
		// that the script kept it.
		Application.LoadLevel ("Menu");
		Assert.Same (primera, GameObject.Find (script.Name));
		new GameObject ("copia", script);
		Assert.Null (GameObject.Find ("copia"));
	}

	[Theory]
	[InlineData (typeof (Visagra1Animacion), "visagra1")]
	[InlineData (typeof (Visagra2Animacion), "visagra2")]
	public void Visagras (Type script, string parametro) {
		var visagra = new GameObject (script.Name, typeof (Animator), script);
		visagra.SendMessage ("OnMouseDown");
		Assert.True (visagra.GetComponent<Animator> ().GetBool (parametro));
		Assert.True (visagra.GetComponent<AudioSource> ().isPlaying);
	}
}
