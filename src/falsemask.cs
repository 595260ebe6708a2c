/*
 * Runs one coroutine from Start that waits tiempo seconds and then tiempo seconds more. For
 * example, a tiempo of 2 gives 4 seconds in all.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class falsemask : MonoBehaviour
{

    public float tiempo;

    public RectMask2D rectmask2d;

    void Start()
    {
        StartCoroutine(esperar());
    }

    void Update()
    {

    }

    IEnumerator esperar()
    {
        yield return new WaitForSeconds(tiempo);
     
        yield return new WaitForSeconds(tiempo);

    }
}
