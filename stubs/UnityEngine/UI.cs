// Stand-in for Unity's engine (UnityEngine.dll), which no registry serves: the UI types, the pointer handlers
// that the event system calls and the scene manager, written from what the game's scripts call.
namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Sprite sprite;
	}

	public class Text : Behaviour
	{
		public string text;
	}

	public class RectMask2D : Behaviour
	{
	}
}

namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
	}

	public interface IPointerDownHandler
	{
		void OnPointerDown(PointerEventData eventData);
	}

	public interface IPointerEnterHandler
	{
		void OnPointerEnter(PointerEventData eventData);
	}

	public interface IPointerExitHandler
	{
		void OnPointerExit(PointerEventData eventData);
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	public static class SceneManager
	{
		internal static string activa = "", porCargar;

		/// <summary>
		/// At the end of the frame every object not kept by DontDestroyOnLoad is destroyed, and the scene
		/// of that name is the active one.
		/// </summary>
		public static void LoadScene(string sceneName)
		{
			porCargar = sceneName;
		}

		public static Scene GetActiveScene()
		{
			return new Scene { name = activa };
		}
	}
}
