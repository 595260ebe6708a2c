using UnityEngine;

/// <summary>
/// Turns ChangeCard on or off depending on the character's nivel.
/// </summary>
public class ChicaAudioControl : MonoBehaviour
{
	public GameObject botonStart;
	public GameObject back;
	private ChangeCard audio;

	void Awake () 
	{
		
		audio = GetComponent<ChangeCard> ();
		if (audio.chica.nivel == 0)
		{
			// 1000000000 marks a character whose nivel was 0 when enabled here. Update turns it
			// back to 0.
			audio.chica.nivel = 1000000000;
			audio.enabled = true;
		} 
		else 
		{
			audio.enabled = false;

		}

	}
	void Update ()
	{

		// Runs when either botonStart or back is inactive.
		if (!botonStart.activeSelf || !back.activeSelf) 
		{
			if (audio.enabled == true && audio.chica.nivel == 1000000000) 
			{
				audio.chica.nivel = 0;
			}

		}
		else if (!audio.enabled && audio.chica.nivel == 2 || audio.chica.nivel == 6)
		{
			audio.chica.nivel = 6;
			audio.enabled = true;

		}

	}
}
