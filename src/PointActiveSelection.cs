using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DragonBones;

/// <summary>
/// When this UI element is pressed, it shows newchica and brillo, hides chica, and plays Normal on
/// the assigned DragonBones component.
/// </summary>
public class PointActiveSelection : MonoBehaviour,IPointerDownHandler
{

	private const string normalanimation = "normal"; 
	
	public UnityArmatureComponent animacionn;
	private Armature armature;
	
	[SerializeField]
	[HideInInspector]
	private UnityDragonBonesData data;
	[HideInInspector]
	public string factory;
	[HideInInspector]
	public float contador;
	public bool animar;

	public GameObject chica;
	public GameObject newchica;
	public GameObject brillo;

	private void Awake()
	{
		// newchica stays hidden until OnPointerDown activates it.
		newchica.SetActive (false);

	}
	// Use this for initialization
	void Start ()
	{
		// data and factory are copied from the inspector-assigned animacionn instead of being
		// loaded through the factory.
		data = animacionn.unityData;
		factory = animacionn.armatureName;

		animacionn.animationName = Normal;

	}
	
	// Update is called once per frame
	void Update ()
	{
		if(animar == true){

			// While animar is set, contador counts down in seconds; once it drops below zero,
			// Normal plays once and the countdown stops.
			contador -= Time.deltaTime;
			if(contador < 0){
				animar = false;
				animacionn.animation.Play(Normal); 
			}
		}
	}
	private const string normalanimationn = "normal"; 
	public string Normal = "idle";
	public void OnPointerDown(PointerEventData eventData)
	{
		animacionn.animation.Play(Normal, -1);
		brillo.SetActive (true);
		newchica.SetActive (true);
		chica.SetActive (false);
	} 
	
}
