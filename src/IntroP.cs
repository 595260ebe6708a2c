/*
 * Waits 3.71 seconds after Start and then loads the scene named test2. Loading by name needs that
 * scene to be in the build settings, and the coroutine is started only once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
#pragma warning disable CS0618 // Type or member is obsolete

public class IntroP : MonoBehaviour {

	void Start () {
        StartCoroutine(coroutineA());
    }
	
	// Update is called once per frame
	void Update () {
			
	}

   
    IEnumerator coroutineA()
    {

        

        yield return new WaitForSeconds(3.71f);

        SceneManager.LoadScene("test2");

        yield return new WaitForSeconds(3.71f);

    }
}
