/*
 * Asset holding one flag, abrir, that Premio reads in Start and clears on a press.
 */
using UnityEngine;

[CreateAssetMenu]
[System.Serializable]
public class unaVez : ScriptableObject 
{
    public bool abrir;

	
}
