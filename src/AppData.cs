/*
 * Mirrors the chicas' levels into the save list and stores that list as JSON through DataManager.
 * Start loads levels from the file, Update copies each nivel into save every frame, a press with
 * Exit set saves and then quits, and Reset zeroes the file.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
#pragma warning disable CS0618 // Type or member is obsolete

public class AppData : MonoBehaviour, IPointerDownHandler
{
	public string FileName;
	public Chica[] chicas;

    public List<guardado> save;
	public bool inicio;
	public bool Exit;

	
	public void Reset()
    {
		DataManager.ResetData (FileName,save);
	}
	void Start()
	{
		DataManager.LoadSave (FileName, chicas);
	}

	void Update()
    {
		// Assumes save has at least as many entries as chicas.
		for (int i = 0; i < chicas.Length; i++)
		{
			save[i].nivel = chicas[i].nivel;
		}
	}
	public void OnPointerDown(PointerEventData pointerEventData) 
	{
		if(Exit)
				{
					DataManager.SaveData (FileName, save.ToArray());
			 		StartCoroutine(salir());
				}
	}
	public IEnumerator salir() 
	{

		// SaveData writes the file synchronously before this wait starts, so the save is on disk
		// before Application.Quit runs.
		yield return new WaitForSeconds(3);

        Application.Quit();

    }
}
