using UnityEngine;

/// <summary>
/// The type of ResetearDefinitivamente's chica field. Nothing calls a member of it.
/// </summary>
public class Puzzle : MonoBehaviour
{
}
