/*
 * Plays DragonBones clips on hover. Entering plays OnMouse. Leaving plays OutMouse and sets
 * animar, and the next Update then switches to Normal. There is no timer, so the exit clip is
 * replaced on the following frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using DragonBones;

#pragma warning disable CS0618 // Type or member is obsolete

public class ChangeTWO : MonoBehaviour ,IPointerEnterHandler, IPointerExitHandler
{
    public string Normal = "idle";
    public string OnMouse = "squat";
    public string OutMouse = "atc";
    
	private const string normalanimation = "normal";

	public UnityArmatureComponent animacion;

	Armature armature;
	[SerializeField][HideInInspector]UnityDragonBonesData data;


	[HideInInspector] public string factory;

	public bool animar;

    void Start()
    {

		data = animacion.unityData;
		factory = animacion.armatureName;

		
    }

    void Update()
    {
		// OnPointerExit sets animar and the first Update after it clears it, so the switch to
		// Normal happens once for each exit.
		if (animar) 
		{

            animar = false;
            animacion.animation.FadeIn(OutMouse, -1, -1, 0, null, AnimationFadeOutMode.SameLayerAndGroup);

            animacion.animation.Play(Normal, -1);
        }

    }

   

    public void OnPointerEnter(PointerEventData eventData)
    {
		// Clearing animar cancels a switch to Normal that is still pending when the pointer comes
		// back before the next Update.
		animar = false;
        // Normal and OutMouse are each faded in with a fade time of 0 before OnMouse is played, so
        // the last call decides which clip shows.
        animacion.animation.FadeIn(Normal, -1, -1, 0, null, AnimationFadeOutMode.SameLayerAndGroup);
        animacion.animation.FadeIn(OutMouse, -1, -1, 0, null, AnimationFadeOutMode.SameLayerAndGroup);
        animacion.animation.Play(OnMouse, -1);
        animacion.animation.Play(OnMouse, -1);
        animacion.animation.Play(OnMouse, -1);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        // Exit follows the same pattern: OnMouse and Normal are faded in, then OutMouse is played,
        // and Update replaces it with Normal a frame later.
        animacion.animation.FadeIn(OnMouse, -1, -1, 0, null, AnimationFadeOutMode.SameLayerAndGroup);
        animacion.animation.FadeIn(Normal, -1, -1, 0, null, AnimationFadeOutMode.SameLayerAndGroup);
        animacion.animation.Play(OutMouse, -1);
        animar = true;
		
    }

   
}
