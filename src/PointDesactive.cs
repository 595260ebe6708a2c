using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DragonBones;

/// <summary>
/// On a pointer press, plays OnMouse on the assigned DragonBones component, then hides Panel 0.63
/// seconds later.
/// </summary>
public class PointDesactive : MonoBehaviour,IPointerDownHandler
{
	public GameObject Panel;
	private const string normalanimation = "normal";

	public UnityArmatureComponent animacion;
	private Armature armature;
	
	[SerializeField]
	[HideInInspector]
	private UnityDragonBonesData data;
    [HideInInspector]
	public string factory;
	[HideInInspector]
	public float contador;
	public bool animar;
	public string OnMouse = "squat";

	// Use this for initialization
	void Start () {
		// Reads data and the armature name from the inspector-assigned animacion.
		data = animacion.unityData;
		factory = animacion.armatureName;
		
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(animar == true){

			// While animar is set, contador counts down and animar is cleared once it goes below
			// zero; nothing else happens when it expires.
			contador -= Time.deltaTime;
			if(contador < 0){
				animar = false;
			}
		}
	}
	public void OnPointerDown(PointerEventData eventData)
	{
		animacion.animation.Play(OnMouse);
		StartCoroutine (coroutineA ());

	}
	IEnumerator coroutineA()
	{
		// The wait lets OnMouse show before Panel is hidden; each press starts its own timer.
		yield return new WaitForSeconds (.63f);
		Panel.SetActive (false);
	
	}
}
