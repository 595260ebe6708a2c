/*
 * Clears the card screen on a pointer press. The three cards and the title are deactivated, and
 * the exit image that ActiveTWO enables is hidden.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
#pragma warning disable CS0618 // Type or member is obsolete

public class DesactiveTWO : MonoBehaviour, IPointerDownHandler{


	public GameObject Card1;
	public GameObject Card2;
	public GameObject Card3;
	public GameObject titulo;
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
        		Card1.SetActive(false);
		Card2.SetActive(false);
		Card3.SetActive(false);
        		titulo.SetActive(false);
        		exit.enabled = false;
    
}
}
