// Stand-in for Unity's engine (UnityEngine.dll), which no registry serves: time, input, the raycast, JSON and
// the small types that the game's scripts name, written from their callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>
		/// The frame's seconds times timeScale.
		/// </summary>
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1f;
	}

	public enum KeyCode
	{
		T = 116
	}

	public static class Input
	{
		internal static readonly HashSet<KeyCode> abajo = new HashSet<KeyCode>();

		public static bool GetKeyDown(KeyCode key)
		{
			return abajo.Contains(key);
		}
	}

	public static class Application
	{
		static string carpeta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "unity3d", "Game");

		/// <summary>
		/// Made if missing. The host may point it elsewhere before the first save.
		/// </summary>
		public static string persistentDataPath
		{
			get { Directory.CreateDirectory(carpeta); return carpeta; }
			set { carpeta = value; }
		}

		/// <summary>
		/// Stops the player: the host's Player.Run returns.
		/// </summary>
		public static void Quit()
		{
			Player.salir = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogException(Exception exception)
		{
			Console.WriteLine(exception.GetType().Name + ": " + exception.Message);
		}

		/// <summary>
		/// Draws nothing.
		/// </summary>
		public static void DrawRay(Vector3 start, Vector3 dir, Color color)
		{
		}
	}

	public static class JsonUtility
	{
		public static string ToJson(object obj, bool prettyPrint = false)
		{
			return JsonSerializer.Serialize(obj, obj.GetType(), new JsonSerializerOptions { IncludeFields = true, WriteIndented = prettyPrint });
		}

		public static T FromJson<T>(string json)
		{
			return JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true });
		}
	}

	public static class Random
	{
		static readonly System.Random azar = new System.Random();

		public static int Range(int minInclusive, int maxExclusive)
		{
			return azar.Next(minInclusive, maxExclusive);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 right { get { return new Vector3(1, 0, 0); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public float this[int index] { get { return index == 0 ? x : index == 1 ? y : z; } }

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public static Color red { get { return new Color { r = 1, a = 1 }; } }
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction * (1 / (float)Math.Sqrt(direction.x * direction.x + direction.y * direction.y + direction.z * direction.z));
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public class Collider : Behaviour
	{
	}

	/// <summary>
	/// A box of size around its transform's position.
	/// </summary>
	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public class Collider2D : Behaviour
	{
	}

	public class BoxCollider2D : Collider2D
	{
	}

	public static class Physics
	{
		/// <summary>
		/// The nearest enabled BoxCollider of an active object that the ray enters within maxDistance; a box
		/// that holds the ray's origin is not hit.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			float cerca = maxDistance;
			foreach (BoxCollider caja in Player.objetos.Where(o => o.active).SelectMany(o => o.components.OfType<BoxCollider>()))
			{
				float entra = float.NegativeInfinity, sale = float.PositiveInfinity;
				for (int i = 0; i < 3; i++)
				{
					float centro = caja.transform.position[i], mitad = caja.size[i] / 2, origen = ray.origin[i], paso = ray.direction[i];
					if (paso == 0)
					{
						sale = Math.Abs(origen - centro) > mitad ? float.NegativeInfinity : sale;
						continue;
					}
					float t1 = (centro - mitad - origen) / paso, t2 = (centro + mitad - origen) / paso;
					entra = Math.Max(entra, Math.Min(t1, t2));
					sale = Math.Min(sale, Math.Max(t1, t2));
				}
				if (caja.enabled && entra > 0 && entra <= sale && entra <= cerca)
				{
					cerca = entra;
					hitInfo.collider = caja;
				}
			}
			return hitInfo.collider != null;
		}
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}
	}

	public class Sprite : Object
	{
	}

	public struct CombineInstance
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class CreateAssetMenu : Attribute
	{
	}
}
