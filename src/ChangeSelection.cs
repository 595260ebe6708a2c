/*
 * Drives a DragonBones armature from pointer hover. Start sets the Normal animation, entering
 * plays OnMouse, and leaving plays OutMouse. It has no timer or flag, so each event only calls
 * Play with its clip name.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using DragonBones;
#pragma warning disable CS0618 // Type or member is obsolete

public class ChangeSelection : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
	public string Normal = "idle";
    public string OnMouse = "squat";

    public string OutMouse = "atc";


    private const string normalanimation = "normal";

	public UnityArmatureComponent animacion;

	Armature armature;
	[SerializeField][HideInInspector]UnityDragonBonesData data;

	[HideInInspector] public string factory;

    void Start()
    {
		// unityData and armatureName are copied into fields here. The hover handlers use only
		// animacion.
		data = animacion.unityData;
        factory = animacion.armatureName;

		
		animacion.animationName = Normal;
    }

    void Update()
    {
        
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
		animacion.animation.Play(OnMouse, -1);


    }

    public void OnPointerExit(PointerEventData eventData)
    {
        animacion.animation.Play(OutMouse, -1);
    }

}
