// Stand-in for Unity's engine (UnityEngine.dll), which no registry serves: the objects, the components and a
// plain player loop, written from what the game's scripts call. Nothing is drawn. Player is the host's side.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		/// <summary>
		/// Takes effect at the end of the frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			Player.porDestruir.Add(obj);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			(target is Component component ? component.gameObject : (GameObject)target).kept = true;
		}

		/// <summary>
		/// False once the object is destroyed, as in Unity.
		/// </summary>
		public static implicit operator bool(Object obj)
		{
			return obj is not null && !obj.destroyed;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		internal bool active = true, kept;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			Player.objetos.Add(this);
			transform = AddComponent<Transform>();
		}

		public bool activeSelf { get { return active; } }

		public void SetActive(bool value)
		{
			active = value;
			if (!value)
			{
				Player.rutinas.RemoveAll(r => r.duenio.gameObject == this);
			}
		}

		/// <summary>
		/// The new component gets Awake at the start of the next frame, so the host sets its fields first.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Player.objetos.Where(o => o.active && o.tag == tag).ToArray();
		}

		public void SendMessage(string methodName)
		{
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
			{
				Player.Send(script, methodName);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		/// <summary>
		/// Runs the coroutine at once to its first yield.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Player.Avanzar(new Rutina { duenio = this, pasos = routine });
		}

		public void StopAllCoroutines()
		{
			Player.rutinas.RemoveAll(r => r.duenio == this);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject, new()
		{
			return new T();
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	class Rutina
	{
		public MonoBehaviour duenio;
		public IEnumerator pasos;
		public double hasta;
		public int frame;
	}

	/// <summary>
	/// The host's side, what Unity itself does each frame: Awake, Start, Update, then the coroutines, then the
	/// destroys and the scene load that the frame asked for.
	/// </summary>
	public static class Player
	{
		internal static readonly List<GameObject> objetos = new List<GameObject>();
		internal static readonly List<Object> porDestruir = new List<Object>();
		internal static readonly List<Rutina> rutinas = new List<Rutina>();
		static readonly HashSet<KeyCode> teclas = new HashSet<KeyCode>();
		internal static bool salir;
		static double reloj;
		static int frame;

		/// <summary>
		/// Input.GetKeyDown(key) is true during the next frame.
		/// </summary>
		public static void PressKey(KeyCode key)
		{
			teclas.Add(key);
		}

		/// <summary>
		/// Runs frames of 1/60 s for that many seconds, or until Application.Quit is called; true when it was.
		/// </summary>
		public static bool Run(float seconds)
		{
			salir = false;
			for (int i = 0; i < Math.Ceiling(seconds * 60 - 0.001) && !salir; i++)
			{
				Frame(1f / 60);
			}
			return salir;
		}

		public static void Frame(float seconds)
		{
			frame++;
			Time.deltaTime = seconds * Time.timeScale;
			reloj += Time.deltaTime;
			Input.abajo.UnionWith(teclas);
			teclas.Clear();

			List<MonoBehaviour> scripts = objetos.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour script in scripts.Where(s => !s.awoken))
			{
				if (Vivo(script))
				{
					script.awoken = true;
					Send(script, "Awake");
				}
			}
			foreach (MonoBehaviour script in scripts.Where(s => !s.started))
			{
				if (script.awoken && script.enabled && Vivo(script))
				{
					script.started = true;
					Send(script, "Start");
				}
			}
			foreach (MonoBehaviour script in scripts)
			{
				if (script.started && script.enabled && Vivo(script))
				{
					Send(script, "Update");
				}
			}
			foreach (Rutina rutina in rutinas.ToList())
			{
				if (rutinas.Contains(rutina) && rutina.frame < frame && reloj + 1e-6 >= rutina.hasta)
				{
					Avanzar(rutina);
				}
			}

			foreach (Object obj in porDestruir.ToList())
			{
				Destruir(obj);
			}
			porDestruir.Clear();
			if (SceneManager.porCargar != null)
			{
				objetos.Where(o => !o.kept).ToList().ForEach(Destruir);
				SceneManager.activa = SceneManager.porCargar;
				SceneManager.porCargar = null;
			}
			rutinas.RemoveAll(r => !Vivo(r.duenio));
			Input.abajo.Clear();
		}

		static bool Vivo(MonoBehaviour script)
		{
			return !script.destroyed && script.gameObject.active;
		}

		static void Destruir(Object obj)
		{
			obj.destroyed = true;
			if (obj is GameObject gameObject)
			{
				objetos.Remove(gameObject);
				gameObject.components.ForEach(c => c.destroyed = true);
			}
			else if (obj is Component component)
			{
				component.gameObject.components.Remove(component);
			}
		}

		/// <summary>
		/// Runs a coroutine to its next yield; WaitForSeconds resumes it after that much scaled time, anything
		/// else next frame.
		/// </summary>
		internal static void Avanzar(Rutina rutina)
		{
			rutinas.Remove(rutina);
			try
			{
				if (!rutina.pasos.MoveNext())
				{
					return;
				}
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				return;
			}
			WaitForSeconds espera = rutina.pasos.Current as WaitForSeconds;
			rutina.hasta = reloj + (espera == null ? 0 : espera.seconds);
			rutina.frame = frame;
			rutinas.Add(rutina);
		}

		/// <summary>
		/// Calls the script's parameterless method of that name, public or private, if it has one; an
		/// exception is logged and the frame goes on.
		/// </summary>
		internal static void Send(MonoBehaviour script, string metodo)
		{
			MethodInfo method = script.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			try
			{
				method?.Invoke(script, null);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
		}
	}
}
