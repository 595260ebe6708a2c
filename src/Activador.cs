using UnityEngine;

/// <summary>
/// ActivarObjecto starts hidden and is shown by a press on this object. OnMouseDown needs a
/// collider on this object.
/// </summary>
public class Activador : MonoBehaviour
{
public GameObject ActivarObjecto;
	
	// Use this for initialization
	void Start ()
	{
		ActivarObjecto.SetActive (false);
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	void OnMouseDown()
	{
		ActivarObjecto.SetActive (true);
	}
}
