using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Exactly one play picture is shown at a time: Desactivado at rest, Activado on hover, Fuera for
/// 0.5 s after leaving.
/// </summary>
public class Interaciones : MonoBehaviour
{

    public GameObject PlayDesactivado;
    public GameObject PlayActivado;
    public GameObject PlayFuera;

    // Use this for initialization
    void Start ()
    {
        PlayDesactivado.SetActive(true);
        PlayActivado.SetActive(false);
        PlayFuera.SetActive(false);
    }

    // Update is called once per frame
    void Update ()
    {

    }

    void OnMouseEnter()
    {
        StopAllCoroutines();
        PlayDesactivado.SetActive(false);
        PlayActivado.SetActive(true);
        PlayFuera.SetActive(false);
    }

    void OnMouseExit()
    {
        StartCoroutine(coroutineA());
    }


    /// <summary>
    /// Shows Fuera, then Desactivado after 0.5 s, unless OnMouseEnter stops it first.
    /// </summary>
    IEnumerator coroutineA()
    {
        PlayActivado.SetActive(false);
        PlayFuera.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        PlayFuera.SetActive(false);
        PlayDesactivado.SetActive(true);
    }
}
