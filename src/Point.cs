using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds a score value. Nothing here changes it.
/// </summary>
public class Point : MonoBehaviour 
{
	public int puntos;

	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
