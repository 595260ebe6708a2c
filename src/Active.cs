/*
 * Shows three images a moment after the pointer goes down on this object. Each press starts a
 * coroutine that waits 0.2 seconds and then enables imgLife1, imgLife2 and imgLife3.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
#pragma warning disable CS0618 // Type or member is obsolete

public class Active : MonoBehaviour, IPointerDownHandler
{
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
			// Each press starts its own coroutine, so quick presses can run several at once, and
			// enabling images that are already enabled changes nothing.
			StartCoroutine(coroutineA());	
	}
	

	IEnumerator coroutineA()
    {

        yield return new WaitForSeconds (0.2f);

		imgLife1.enabled = true;
		imgLife2.enabled = true;
		imgLife3.enabled = true;
    
  

        yield return new WaitForSeconds (0.2f);
	}
}
