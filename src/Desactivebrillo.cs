/*
 * Deactivates brillo about one second after the object wakes. Update also starts a new coroutine
 * every frame, and each one deactivates brillo after a second, so it goes off again within about a
 * second of being reactivated.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
#pragma warning disable CS0618 // Type or member is obsolete

public class Desactivebrillo : MonoBehaviour 
{
	public GameObject brillo;

	void Awake () 
	{

        StartCoroutine(coroutineA());


	}
	
	// Update is called once per frame
	void Update () 
	{

        StartCoroutine(coroutineA());

    }
    IEnumerator coroutineA()
    {

        yield return new WaitForSeconds(1f);

        brillo.SetActive(false);

        yield return new WaitForSeconds(1f);

    }

}
