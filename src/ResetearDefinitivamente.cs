/*
 * On a press, zeroes the levels of three characters and then, 0.2 seconds later, writes appData's
 * save list to its file.
 */
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ResetearDefinitivamente : MonoBehaviour, IPointerDownHandler
{
    public AppData appData;
    public Chica chica11, chica22, chica33;

    Puzzle chica;

	void Start () 
	{
		
	}
	
	void Update () 
	{
		
	}

    public void OnPointerDown(PointerEventData eventData)
    {
        chica11.nivel = 0;
        chica22.nivel = 0;
        chica33.nivel = 0;

        StartCoroutine(guarda());
    }
    public IEnumerator guarda()
    {
        // The 0.2 s wait gives AppData.Update frames to copy chica levels into save before it is
        // written. This matters only if these three are among appData.chicas.
        yield return new WaitForSeconds(0.2f);
        DataManager.SaveData(appData.FileName, appData.save.ToArray());
    }
}
