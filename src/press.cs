/*
 * When precionando is called, casts a ray to the right from this object and reacts to the tag of
 * the first 3D collider it hits within 1000 units. A red hit shows faild and hides avion. A verde
 * hit hides img1 and shows img2. Black, amarillo, celeste and verde2 each start a short wait.
 * Update only sets Time.timeScale back to 1 when T is pressed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class press : MonoBehaviour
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

        // point is copied once, so later changes to colicion.point aren't seen here. Start fails
        // if this object has no arrowcolicion.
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
        if (Input.GetKeyDown(KeyCode.T))
        {
            Time.timeScale = 1;

        }



    }
    public void precionando()
    {

        RaycastHit hitinfo;
        Ray ray = new Ray(transform.position, Vector3.right);
        Debug.DrawRay(ray.origin, ray.direction * 1000, Color.red);

        // StartCoroutine returns at the first yield, so the one-second wait in disparos doesn't
        // delay the raycast below.
        StartCoroutine(disparos());

        // Physics.Raycast finds only 3D colliders, not Collider2D. If nothing is hit within 1000
        // units, the method does nothing more.
        if (Physics.Raycast(ray, out hitinfo, 1000))
        {

            // The tag checks have no else, but an object has one tag, so at most one branch runs
            // for each hit.
            if (hitinfo.collider.gameObject.tag == ("black"))
            {

                StartCoroutine(TiempoDelaFlecha());
            }

            if (hitinfo.collider.gameObject.tag == ("red"))
            {
                // faild is shown before avion is hidden, and both happen in the same frame.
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
