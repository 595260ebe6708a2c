using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Keeps the mask switched off, because it is set false again every frame.
/// </summary>
public class DesactiveMask : MonoBehaviour 
{
    public RectMask2D rectmask2d;

	// Use this for initialization
	void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update () 
    {
        rectmask2d.enabled = false;
    }
}
