/*
 * Keeps its GameObject alive across scene loads, so the chicas array and FileName carry over
 * between scenes.
 */
using DragonBones;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Scene = UnityEngine.SceneManagement.Scene;

public class DontDestroy : MonoBehaviour {


	public Chica[] chicas;
	public string FileName;

	Scene n;

	void Awake(){
		DontDestroyOnLoad (this);
	}
}
