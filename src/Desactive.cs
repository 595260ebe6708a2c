/*
 * Hides the three life images at once when the pointer goes down on this object. Active shows the
 * same images again after a delay.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
#pragma warning disable CS0618 // Type or member is obsolete

public class Desactive : MonoBehaviour, IPointerDownHandler{

	public Image imgLife1;
	public Image imgLife2;
	public Image imgLife3;

	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
	}

	public void OnPointerDown(PointerEventData eventData) 
	{

		imgLife1.enabled = false;
		imgLife2.enabled = false;
		imgLife3.enabled = false;
	}
	

}
