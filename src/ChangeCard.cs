/*
 * Each frame shows nivel_0 or nivel_2 according to chica's imagen1 and imagen2 flags, then resets
 * those flags from chica.nivel, so a level change reaches the screen one frame later.
 */
using UnityEngine;

public class ChangeCard : MonoBehaviour
{
	public Chica chica;
	public GameObject nivel_0;
	public GameObject nivel_2;
	
	
	public void Update()
	{
		// Visibility is applied before the flags are updated below; a level not listed keeps both
		// flags as they were, so the last card stays shown.
		nivel_2.SetActive(chica.imagen2);
		nivel_0.SetActive(chica.imagen1);

		// Levels 0 and 3 pick nivel_0; levels 6, 8, 10 to 13, 15, 23, 31 and 39 pick nivel_2.
		if (chica.nivel == 0) {


			chica.imagen1 = true;
			chica.imagen2 = false;

		}

		if (chica.nivel == 3) {
			
			
			chica.imagen1 = true;
			chica.imagen2 = false;
		}



		if (chica.nivel == 6 && chica.nivel <= 1000000000) {

			chica.imagen1 = false;
			chica.imagen2 = true;
		}



		if (chica.nivel == 8) {
			
			
			chica.imagen1 = false;
			chica.imagen2 = true;
		}

		if (chica.nivel == 10) {

			chica.imagen1 = false;
			chica.imagen2 = true;
		}

		if (chica.nivel == 12) {
			
			chica.imagen1 = false;
			chica.imagen2 = true;
		}

		if (chica.nivel == 11) {
			
			chica.imagen1 = false;
			chica.imagen2 = true;
		}

		if (chica.nivel == 13) {
			
			chica.imagen1 = false;
			chica.imagen2 = true;
		}

		if (chica.nivel == 15) {
			
			chica.imagen1 = false;
			chica.imagen2 = true;
		}

		if (chica.nivel == 23) {
			
			chica.imagen1 = false;
			chica.imagen2 = true;
		}

		if (chica.nivel == 31) {
			
			chica.imagen1 = false;
			chica.imagen2 = true;
		}
		
		if (chica.nivel == 39) {
			
			chica.imagen1 = false;
			chica.imagen2 = true;
		}

		// At or above 1000000000 both cards are hidden.
		if (chica.nivel >= 1000000000) {
			
			chica.imagen1 = false;
			chica.imagen2 = false;
		}
		}
	
}
