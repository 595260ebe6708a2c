using System.Collections.Generic;
using System.IO;
using System.Linq;
using DragonBones;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The engine stand-in is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the host's part for the tests: each starts from a freshly loaded empty scene, and builds in code
/// what a scene would hold, with the save files in a folder of the tests' own.
/// </summary>
public abstract class Escena
{
	protected Escena()
	{
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests");
		Time.timeScale = 1;
		SceneManager.LoadScene("vacia");
		Player.Frame(0);
	}

	protected static T Nuevo<T>() where T : Component, new()
	{
		return new GameObject(typeof(T).Name).AddComponent<T>();
	}

	protected static GameObject Objeto(bool activo = true)
	{
		GameObject objeto = new GameObject("objeto");
		objeto.SetActive(activo);
		return objeto;
	}

	protected static Image Imagen(bool activa)
	{
		Image imagen = Nuevo<Image>();
		imagen.enabled = activa;
		return imagen;
	}

	protected static Chica NuevaChica(int nivel)
	{
		Chica chica = ScriptableObject.CreateInstance<Chica>();
		chica.nivel = nivel;
		return chica;
	}

	protected static UnityArmatureComponent Armadura(string animacion = "idle")
	{
		UnityArmatureComponent armadura = Nuevo<UnityArmatureComponent>();
		armadura.animationName = animacion;
		return armadura;
	}

	protected static string Animacion(Component componente)
	{
		return componente.GetComponent<UnityArmatureComponent>().animationName;
	}

	protected static bool[] Visibles(params GameObject[] objetos)
	{
		return objetos.Select(o => o.activeSelf).ToArray();
	}

	/// <summary>
	/// An AppData for these chicas, with no save file yet.
	/// </summary>
	protected static AppData Datos(string archivo, params Chica[] chicas)
	{
		File.Delete(Archivo(archivo));
		AppData datos = Nuevo<AppData>();
		datos.FileName = archivo;
		datos.chicas = chicas;
		datos.save = chicas.Select(c => new guardado()).ToList();
		return datos;
	}

	protected static string Archivo(string nombre)
	{
		return Path.Combine(Application.persistentDataPath, nombre + ".json");
	}

	protected static int[] Guardado(string nombre)
	{
		return JsonUtilityArray.FromJson<guardado>(File.ReadAllText(Archivo(nombre))).Select(g => g.nivel).ToArray();
	}

	protected static TistClick Clicker(AppData datos, float contador)
	{
		TistClick.click = 0;
		TistClick tist = Nuevo<TistClick>();
		tist.appData = datos;
		tist.Audio = tist.gameObject.AddComponent<AudioSource>();
		tist.Audio2 = Nuevo<AudioSource>();
		tist.chica1 = datos.chicas[0];
		tist.chica2 = datos.chicas[1];
		tist.chica3 = datos.chicas[2];
		tist.contador = contador;
		tist.factory = "Tist";
		return tist;
	}

	protected static ChangeCard Carta(Chica chica)
	{
		ChangeCard carta = Nuevo<ChangeCard>();
		carta.chica = chica;
		carta.nivel_0 = Objeto();
		carta.nivel_2 = Objeto();
		return carta;
	}

	/// <summary>
	/// A card of a chica at that level, with its ChicaAudioControl; botonStart is shown, back as asked.
	/// </summary>
	protected static ChicaAudioControl Control(int nivel, bool back)
	{
		ChicaAudioControl control = Carta(NuevaChica(nivel)).gameObject.AddComponent<ChicaAudioControl>();
		control.botonStart = Objeto();
		control.back = Objeto(back);
		return control;
	}

	protected static TextAnimation Texto(int nivel)
	{
		TextAnimation texto = Nuevo<TextAnimation>();
		texto.Nivel0 = "cero";
		texto.Nivel1 = "Hola";
		texto.Nivel2 = "dos";
		texto.Nivel3 = "tres";
		texto.text = texto.gameObject.AddComponent<Text>();
		texto.chica = NuevaChica(nivel);
		texto.ui = texto.gameObject.AddComponent<UI>();
		Player.Frame(0.01f);
		return texto;
	}

	protected static Premio Premio(unaVez vez, params int[] niveles)
	{
		Premio premio = Nuevo<Premio>();
		premio.chicas = niveles.Select(NuevaChica).ToArray();
		premio._premio = NuevaChica(5);
		premio._premio2 = NuevaChica(5);
		premio.UnaVez = vez;
		Player.Frame(0.01f);
		return premio;
	}

	/// <summary>
	/// Lays the tiles out in a fresh scene, IDs in reading order, and asks whether the puzzle can be solved.
	/// </summary>
	protected static bool Resolver(params int[] ids)
	{
		SceneManager.LoadScene("puzzle");
		Player.Frame(0);
		for (int i = ids.Length - 1; i >= 0; i--)
		{
			Tile ficha = Nuevo<Tile>();
			ficha.ID = ids[i];
			ficha.gameObject.tag = "Ficha";
			ficha.transform.position = new Vector3(i % 3, -(i / 3), 0);
		}
		return Nuevo<ComprobarSolucion>().Posibleresolver();
	}
}
