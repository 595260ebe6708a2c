using UnityEngine;

/// <summary>
/// Holds the max that TextAnimation sets from the character's level.
/// </summary>
public class UI : MonoBehaviour
{
	public int max;
}
