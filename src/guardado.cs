/*
 * One save entry. DataManager writes its nivel field to the JSON file and reads it back.
 */
using UnityEngine;

[System.Serializable]
public class guardado
{
    public int nivel;
}
