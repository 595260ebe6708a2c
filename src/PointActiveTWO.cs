using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DragonBones;

public class PointActiveTWO : MonoBehaviour,IPointerDownHandler
{

	public GameObject TodoCanvas;
	private const string normalanimation = "normal"; 
	[SerializeField]
	[HideInInspector]
	private UnityDragonBonesData data;
	[HideInInspector]
	public float contador;
	public bool animar;
	
	// Use this for initialization
	void Start ()
	{

	}

	public void OnPointerDown(PointerEventData eventData)
	{
		animar = false;
		TodoCanvas.SetActive (false);
	} 
	
}
