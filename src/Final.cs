/*
 * Loads the MiniGames2 scene tiempo seconds after Start. Update also queues a delayed load every
 * frame, so the first coroutine to finish triggers the load.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Final : MonoBehaviour 
{
	public float tiempo;

	void Start () 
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

        yield return new WaitForSeconds(tiempo);

        SceneManager.LoadScene("MiniGames2");

        yield return new WaitForSeconds(tiempo);

    }
}
