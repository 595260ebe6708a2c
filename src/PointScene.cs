using UnityEngine;
using UnityEngine.SceneManagement;

public class PointScene : MonoBehaviour
{
	
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	/// <summary>
	/// The scene is loaded by name, so "MiniGames2" must be in the build's scene list.
	/// </summary>
	public void Reset()
	{
		SceneManager.LoadScene("MiniGames2");
	}
}
