using UnityEngine;

/// <summary>
/// Has no behaviour.
/// </summary>
public class ActivePanel : MonoBehaviour 
{
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
}
