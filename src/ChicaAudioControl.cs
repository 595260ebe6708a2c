/*
 * Enables or disables the ChangeCard on this object based on its chica's nivel. A level of 0 is
 * swapped for 1000000000 while the card is enabled and set back to 0 once botonStart or back is
 * inactive.
 */
using UnityEngine;

public class ChicaAudioControl : MonoBehaviour
{
	public GameObject botonStart;
	public GameObject back;
	private ChangeCard change;

	void Awake () 
	{
		
		change = GetComponent<ChangeCard> ();
		// Awake enables the card only for level 0 and disables it for any other level.
		if (change.chica.nivel == 0)
		{
			change.chica.nivel = 1000000000;
			change.enabled = true;
		} 
		else 
		{
			change.enabled = false;

		}

	}
	void Update ()
	{

		if (!botonStart.activeSelf || !back.activeSelf) 
		{
			if (change.enabled == true && change.chica.nivel == 1000000000) 
			{
				change.chica.nivel = 0;
			}

		}
		else if (!change.enabled && change.chica.nivel == 2 || change.chica.nivel == 6)
		{
			// Because && binds before ||, this branch runs when nivel is 6, or when nivel is 2 and
			// the card is disabled. Both cases set nivel to 6 and enable the card.
			change.chica.nivel = 6;
			change.enabled = true;

		}

	}
}
