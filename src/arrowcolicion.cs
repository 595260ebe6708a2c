/*
 * Holds a point value that press and pressdos copy in Start, and checks the tag of each 2D trigger
 * collider that enters this object. Unity calls OnTriggerEnter2D only when a Rigidbody2D is
 * involved.
 */
using UnityEngine;

public class arrowcolicion : MonoBehaviour {

    public int point;

    void Start ()
	{

    }
		
	void Update ()
    {
		
	}

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == ("black"))
        {
            
        }

        if (other.gameObject.tag == ("red"))
        {
            
        }
        if (other.gameObject.tag == ("amarillo"))
        {
           
        }
        if (other.gameObject.tag == ("celeste"))
        {
            
        }
        if (other.gameObject.tag == ("verde"))
        {
            
        }
    }
}
