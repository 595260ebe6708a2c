/*
 * Shows OpenPanel when this object's collider is clicked; nothing here hides it.
 */
using UnityEngine;

public class ChangeOpenPanel : MonoBehaviour
{
	public GameObject OpenPanel;
	
	// Use this for initialization
	void Start ()
	{
		
	}
	void OnMouseDown()
	{
		
		OpenPanel.SetActive (true);

	}

	void OnMouseUp()
	{

	}
	
	
}
