/*
 * Holds a puzzle tile's ID and ActualPos. ComprobarSolucion reads ID and skips tiles whose ID is
 * 100.
 */
using UnityEngine;

public class Tile : MonoBehaviour 
{
	public int ID;
	public int ActualPos;

}
