/*
 * Turns on rectmask2d once, tiempo seconds after Start, so the mask begins clipping its children
 * only after that delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Mask : MonoBehaviour
{
    public float tiempo;
    public RectMask2D rectmask2d;

	void Start()
    {
        StartCoroutine(coroutineA());
    }

	void Update()
    {
		
	}

	IEnumerator coroutineA()
    {
        yield return new WaitForSeconds(tiempo);

        rectmask2d.enabled = true;

        yield return new WaitForSeconds(tiempo);
    }
}
