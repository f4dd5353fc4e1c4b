// Does the engine's part on the stand-in in stubs/UnityEngine: builds each scene's objects when it
// loads, moves the clock on and passes on the player's clicks and trigger entries, read from
// standard input, one a line: wait SECONDS, click NAME, enter NAME.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

// The scripts that each scene's objects carry, each object named after its script; an interlude
// carries the script of its own name.
var escenas = new Dictionary<string, string> {
	["Menu"] = "MusicaJuego EscenaMenu Salir",
	["EscenaN1"] = "CambiarEscena1 SonidoRespiracion Visagra1Animacion Visagra2Animacion",
	["EscenaN2"] = "CambiarEscena2",
	["EscenaN3"] = "CambiarEscena3",
	["EscenaN4"] = "CambiarEscena4",
};
Application.onLevelLoad = escena => {
	foreach (var nombre in escenas.GetValueOrDefault (escena, escena).Split (' ')) {
		var script = typeof (Salir).Assembly.GetType (nombre);
		// The scene gives each hinge an Animator.
		new GameObject (nombre, nombre.StartsWith ("Visagra") ? new[] { typeof (Animator), script } : new[] { script });
	}
};
bool fin = false;
Application.quitting += () => fin = true;
Application.LoadLevel ("Menu");
string linea;
while (!fin && (linea = Console.ReadLine ()) != null) {
	var partes = linea.Split (' ', 2, StringSplitOptions.TrimEntries);
	if (partes[0] == "wait") Time.Advance (float.Parse (partes[1], CultureInfo.InvariantCulture));
	var mensaje = partes[0] == "click" ? "OnMouseDown" : partes[0] == "enter" ? "OnTriggerEnter" : null;
	if (mensaje != null) GameObject.Find (partes[1])?.SendMessage (mensaje);
}
