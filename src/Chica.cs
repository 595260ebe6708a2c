using UnityEngine;

/// <summary>
/// Shared asset for one character. nivel is what the save file keeps; imagen1 and imagen2 say which of
/// its card's pictures shows.
/// </summary>
[CreateAssetMenu]
[System.Serializable]
public class Chica : ScriptableObject
{
	public int nivel;
	public bool imagen1;
	public bool imagen2;
}
