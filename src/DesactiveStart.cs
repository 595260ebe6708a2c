/*
 * Keeps tetasM deactivated, turning it off in Start and again every frame.
 */
using UnityEngine;

public class DesactiveStart : MonoBehaviour 
{
	public GameObject tetasM;

	void Start () 
	{
		tetasM.SetActive (false);

	}
	
	void Update ()
	{
		tetasM.SetActive (false);

	}
}
