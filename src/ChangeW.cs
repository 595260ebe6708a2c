/*
 * Drives a DragonBones armature built on this object: it idles on Normal, switches to OnMouse
 * while the pointer is over the collider, plays OutMouse on exit, and returns to Normal on the
 * next frame through the animar flag.
 */
using UnityEngine;
using DragonBones;

public class ChangeW : MonoBehaviour {

	private const string normalanimation = "normal";

	private UnityArmatureComponent animacion;
	private Armature armature;
	[SerializeField]
	private UnityDragonBonesData data;

	public string factory;
	public bool animar;

	public string Normal = "idle";
	public string OnMouse = "squat";
	public string OutMouse = "atc";
	// Use this for initialization
	void Start()
	{
		UnityFactory.factory.autoSearch = true;
		UnityFactory.factory.LoadData(data, false);
		animacion = UnityFactory.factory.BuildArmatureComponent(factory, null, null, null, this.gameObject);
		animacion.animation.Play(Normal, -1);
	}

	// Update is called once per frame
	void Update()
	{
		// animar is raised by OnMouseExit, so on the next frame the code fades to OutMouse and
		// then plays Normal.
		if(animar == true){
			animar = false;
			animacion.animation.FadeIn(OutMouse, -1, -1, 0, null, AnimationFadeOutMode.SameLayerAndGroup);
			animacion.animation.Play(Normal, -1);
		}
		// Logs the current animation name every frame.
		print(animacion.animationName);
	}


	void OnMouseEnter()
	{
		// Clearing animar cancels a pending return to Normal if the pointer comes back before the
		// next Update.
		animar = false;
		animacion.animation.FadeIn(Normal, -1, -1, 0, null, AnimationFadeOutMode.SameLayerAndGroup);
		animacion.animation.FadeIn(OutMouse, -1, -1, 0, null, AnimationFadeOutMode.SameLayerAndGroup);

		animacion.animation.Play(OnMouse);
		animacion.animation.Play(OnMouse);
		animacion.animation.Play(OnMouse);
		animacion.animation.FadeIn(OnMouse, -1, -1, 0, null, AnimationFadeOutMode.SameLayerAndGroup);

	}

	void OnMouseExit()
	{
		animacion.animation.FadeIn(OnMouse, -1, -1, 0, null, AnimationFadeOutMode.SameLayerAndGroup);
		animacion.animation.FadeIn(Normal, -1, -1, 0, null, AnimationFadeOutMode.SameLayerAndGroup);

		animacion.animation.Play(OutMouse);
		animar = true;

	}
}
