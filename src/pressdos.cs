/*
 * Handles hits the same way as press, but the ray points straight up along world Y instead of to
 * the right. precionando casts the ray and reacts to the tag of the first 3D collider within 1000
 * units: red shows faild and hides avion, verde swaps img1 for img2, and the other listed tags
 * start a 0.3 s wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class pressdos : MonoBehaviour
{
    int point;
    arrowcolicion colicion;
    Point pointmanager;

    public GameObject img1;
    public GameObject img2;
    public GameObject faild;
    public GameObject avion;
    private float viejoSpeed;
    int time;

    void Start()
    {
        pointmanager = gameObject.GetComponent<Point>();
        colicion = gameObject.GetComponent<arrowcolicion>();

        // point is copied from arrowcolicion once in Start. A missing arrowcolicion on this object
        // makes Start fail.
        point = colicion.point;
    }

    IEnumerator TiempoDelaFlecha()
    {

        yield return new WaitForSeconds(0.3f);


    }


    IEnumerator disparos()
    {

        yield return new WaitForSeconds(1f);

    }

    void Update()
    {

        Ray ray = new Ray(transform.position, Vector3.up);

        if (Input.GetKeyDown(KeyCode.T))
        {
            // Pressing T restores normal game speed, whatever timeScale was before.
            Time.timeScale = 1;

        }



    }
    public void precionando()
    {

        RaycastHit hitinfo;
        Ray ray = new Ray(transform.position, Vector3.up);
        Debug.DrawRay(ray.origin, ray.direction * 1000, Color.red);

        // The coroutine yields at once, so the raycast below runs in this same call, not one
        // second later.
        StartCoroutine(disparos());

        // Only 3D colliders are found, and a miss within 1000 units skips all the tag checks.
        if (Physics.Raycast(ray, out hitinfo, 1000))
        {

            // Each tag is compared separately, and because a GameObject carries one tag, only one
            // branch can match a given hit.
            if (hitinfo.collider.gameObject.tag == ("black"))
            {

                StartCoroutine(TiempoDelaFlecha());
            }

            if (hitinfo.collider.gameObject.tag == ("red"))
            {
                faild.SetActive(true);
                avion.SetActive(false);

            }
            if (hitinfo.collider.gameObject.tag == ("amarillo"))

            {

                StartCoroutine(TiempoDelaFlecha());
            }
            if (hitinfo.collider.gameObject.tag == ("celeste"))
            {

                StartCoroutine(TiempoDelaFlecha());
            }
            if (hitinfo.collider.gameObject.tag == ("verde2"))
            {

                StartCoroutine(TiempoDelaFlecha());

            }
            if (hitinfo.collider.gameObject.tag == ("verde"))
            {
                img1.SetActive(false);
                img2.SetActive(true);

            }




        }
    }

}
