using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.UI;
#pragma warning disable CS0618 // Type or member is obsolete

public class ActivePanelG : MonoBehaviour, IPointerDownHandler
{
	public GameObject TodoCanvas;
	public bool animar;
	
	void Start () 
	{
	}

	public void OnPointerDown(PointerEventData eventData)
	{
		animar = false;
		StartCoroutine(coroutineA());	
	}

    IEnumerator coroutineA()
    {
        yield return new WaitForSeconds (0.5f);

        // Stays active. Nothing here hides it again.
        TodoCanvas.SetActive (true);

        yield return new WaitForSeconds (0.5f);
    }

}
