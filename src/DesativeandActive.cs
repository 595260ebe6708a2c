/*
 * After tiempo seconds, deactivates uno and activates dos. Update starts a new delayed coroutine
 * every frame, so the swap is applied again about tiempo seconds after each frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class DesativeandActive : MonoBehaviour
{
    public float tiempo;
    public GameObject uno;
    public GameObject dos;

	void Start()
    {
        StartCoroutine(coroutineA());
    }

	void Update()
    {
        StartCoroutine(coroutineA());
    }

    IEnumerator coroutineA()
    {
        yield return new WaitForSeconds(tiempo);

        uno.SetActive(false);
        dos.SetActive(true);

        yield return new WaitForSeconds(tiempo);
    }
}
