// The start: plays Unity's part for the clicker screen. It builds in code what the scene would hold, with the
// game's own scripts, and runs the stand-in player of stubs/UnityEngine.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;

class Program
{
	static void Main()
	{
		// The same three Chica instances go to the save object, the clicker and the card, so a
		// level set through one is seen by the others.
		Chica[] chicas = { ScriptableObject.CreateInstance<Chica>(), ScriptableObject.CreateInstance<Chica>(), ScriptableObject.CreateInstance<Chica>() };

		// Every field is set before any frame runs, as Awake only comes on the next frame.
		AppData salida = new GameObject("Salir").AddComponent<AppData>();
		salida.FileName = "progreso";
		salida.chicas = chicas;
		salida.save = new List<guardado> { new guardado(), new guardado(), new guardado() };
		salida.Exit = true;

		TistClick tist = new GameObject("Tist").AddComponent<TistClick>();
		tist.appData = salida;
		tist.Audio = tist.gameObject.AddComponent<AudioSource>();
		tist.Audio2 = new GameObject("Premio").AddComponent<AudioSource>();
		tist.chica1 = chicas[0];
		tist.chica2 = chicas[1];
		tist.chica3 = chicas[2];
		// Each click below is followed by contador plus 0.1 s of frames: 0.5 + 0.1 = 0.6 s, 36
		// frames, so the next click comes after contador has passed.
		tist.contador = 0.5f;
		tist.factory = "Tist";

		ChangeCard carta = new GameObject("Carta").AddComponent<ChangeCard>();
		carta.chica = chicas[0];
		carta.nivel_0 = new GameObject("nivel_0");
		carta.nivel_2 = new GameObject("nivel_2");

		// One second is 60 frames, so every script has had Awake and Start before the first click.
		Player.Run(1);
		for (int i = 0; i < 30; i++)
		{
			tist.gameObject.SendMessage("OnMouseDown");
			Player.Run(tist.contador + 0.1f);
		}
		Console.WriteLine("Levels after 30 clicks: " + chicas[0].nivel + " " + chicas[1].nivel + " " + chicas[2].nivel);
		Console.WriteLine("Card shows: " + (carta.nivel_0.activeSelf ? "nivel_0 " : "") + (carta.nivel_2.activeSelf ? "nivel_2" : ""));

		salida.OnPointerDown(new PointerEventData());
		// Run returns true once Application.Quit is called within these 10 s, stopping at that
		// frame.
		Console.WriteLine("Quit: " + Player.Run(10));
		string archivo = Application.persistentDataPath + "/" + salida.FileName + ".json";
		Console.WriteLine("Save file " + archivo + ":");
		Console.WriteLine(File.ReadAllText(archivo));
	}
}
