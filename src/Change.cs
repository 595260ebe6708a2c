/*
 * Plays DragonBones clips and a sound as the pointer enters and leaves this object. Entering plays
 * the sound and the OnMouse clip. Leaving plays OutMouse and starts a 0.3 s countdown, and Update
 * runs it down before returning to Normal. Entering again inside that window clears animar, which
 * drops the pending return.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using DragonBones;
#pragma warning disable CS0618 // Type or member is obsolete

public class Change : MonoBehaviour ,IPointerEnterHandler, IPointerExitHandler
{
	public AudioSource audioSource;
    public string Normal = "idle";
    public string OnMouse = "squat";
    public string OutMouse = "atc";


    private const string normalanimation = "normal";

	public UnityArmatureComponent animacion;

	Armature armature;
	[SerializeField][HideInInspector]UnityDragonBonesData data;

	[HideInInspector] public string factory;

	/// <summary>
	/// Seconds left before the return to Normal. It counts down only while animar is true.
	/// </summary>
	[HideInInspector] public float contador;

	public bool animar;

	void Awake()
	{

     }

    void Start()
    {
		// Left empty in the inspector, audioSource takes this object's own AudioSource.
		if (audioSource == null) audioSource =	GetComponent<AudioSource>();

		animacion.animationName = Normal;

		data = animacion.unityData;
        factory = animacion.armatureName;

		animacion.animationName = Normal;

    }

    void Update()
    {

		if (animar) 
		{
			// contador starts at 0.3 on exit, so at 60 fps it drops below zero after about 18 or
			// 19 frames.
			contador -= Time.deltaTime;
			if (contador < 0)//termino el contador 
			{
				animar = false;
					// OutMouse is faded in with zero fade time, and then Normal is played at once
					// over it.
					animacion.animation.FadeIn(OutMouse, -1, -1, 0, null, AnimationFadeOutMode.SameLayerAndGroup);
                animacion.animation.Play(Normal, -1);
            }

		}

    }

    public void OnPointerEnter(PointerEventData eventData)
    {
		audioSource.Play();
		// This clears any countdown left over from a recent exit, so the return to Normal can't
		// cut the hover clip short.
		animar = false;
        animacion.animation.FadeIn(OutMouse, -1, -1, 0, null, AnimationFadeOutMode.SameLayerAndGroup);
        animacion.animation.Play(OnMouse, -1);

    }

    public void OnPointerExit(PointerEventData eventData)
    {
        animacion.animation.Play(OutMouse, -1);


		animar = true;
		contador = 0.3f;

	}
}
