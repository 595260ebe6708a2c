using UnityEngine;
using DragonBones;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Replays the current animation of one pooled DragonBones object when this UI element is pressed.
/// </summary>
public class ResetAnimation : MonoBehaviour,IPointerDownHandler {

	private const string normalanimation = "normal"; 
	
	public UnityArmatureComponent animacion;
	private Armature armature;
	[SerializeField]
	public ActiveRandom reset;
	
    [HideInInspector]
	private UnityDragonBonesData data;
	public string factory;
    public bool animar;

	// Use this for initialization
	void Start()
	{
		// The component is picked once, from reset.objectPool at reset.currentIndex; Normal is
		// then replaced by that component's current animation name, overriding the inspector
		// value.
		animacion = reset.objectPool[reset.currentIndex].GetComponent<UnityArmatureComponent>();
		data = animacion.unityData;
		factory = animacion.armatureName;
		Normal = animacion.animationName;

	}
	
	// Update is called once per frame
	void Update()
	{
		if(animar == true){
			animar = false;
			animacion.animation.Play(Normal, -1);
		}
	}
	public string Normal = "idle";
	public void OnPointerDown(PointerEventData eventData)
	{
		// The press fades Normal in at once, and the next Update plays it again through the animar
		// flag.
		animar = true;
		animacion.animation.FadeIn(Normal, -1, -1, 0, null, AnimationFadeOutMode.SameLayerAndGroup);

	}
}
