// Stand-in for the rest of the DragonBones runtime, which no registry serves, written from what the game's
// scripts call. Nothing is drawn: playing an animation makes it the armature's animation now playing.
using UnityEngine;

namespace DragonBones
{
	public class UnityFactory
	{
		public static readonly UnityFactory factory = new UnityFactory();
		public bool autoSearch;
		UnityDragonBonesData datos;

		public void LoadData(UnityDragonBonesData data, bool isUGUI)
		{
			datos = data;
		}

		/// <summary>
		/// Returns the object's armature component, added if it has none, with that armatureName and the
		/// loaded data.
		/// </summary>
		public UnityArmatureComponent BuildArmatureComponent(string armatureName, string dragonBonesName, string skinName, string textureAtlasName, GameObject gameObject)
		{
			UnityArmatureComponent armadura = gameObject.GetComponent<UnityArmatureComponent>() ?? gameObject.AddComponent<UnityArmatureComponent>();
			armadura.armatureName = armatureName;
			armadura.unityData = datos;
			return armadura;
		}
	}

	public class UnityArmatureComponent : MonoBehaviour
	{
		public string armatureName;
		public UnityDragonBonesData unityData;
		public readonly Animation animation = new Animation();

		/// <summary>
		/// The animation now playing; setting it plays that animation.
		/// </summary>
		public string animationName
		{
			get { return animation.enCurso; }
			set { animation.Play(value); }
		}
	}

	public class Animation
	{
		internal string enCurso;

		public void Play(string animationName, int playTimes = -1)
		{
			enCurso = animationName;
		}

		public void FadeIn(string animationName, float fadeInTime, int playTimes, int layer, string group, AnimationFadeOutMode fadeOutMode)
		{
			enCurso = animationName;
		}
	}

	public class UnityDragonBonesData : ScriptableObject
	{
	}

	public class Armature
	{
	}

	public class EventObject
	{
	}

	public class WorldClock
	{
	}

	public class UnitySlot
	{
	}
}
