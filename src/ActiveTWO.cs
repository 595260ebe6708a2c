/*
 * Makes the exit image visible as soon as the pointer goes down on this object, with no delay or
 * check.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
#pragma warning disable CS0618 // Type or member is obsolete

public class ActiveTWO : MonoBehaviour, IPointerDownHandler
{
	public Image exit;
	
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
	}

	public void OnPointerDown(PointerEventData eventData) 
	{
		exit.enabled = true;
	}

}
