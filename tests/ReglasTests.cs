/*
 * Checks single rules on small scenes built with Escena's helpers: the picture a card shows per
 * level, how the card control moves a level, the intro text and max per level, when the reward
 * opens, how the puzzle counts inversions, how the clicker ignores early clicks, and that loading
 * without a save file throws.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules and error paths that the jobs rest on.
/// </summary>
public class ReglasTests : Escena
{
	[Fact]
	public void Carta_segun_nivel_y_el_nivel_no_listado_conserva_el_dibujo()
	{
		Chica chica = NuevaChica(0);
		ChangeCard carta = Carta(chica);
		// Each tuple carries its level into the assert, so a failure names it; Run(0.05) is three
		// frames.
		foreach ((int nivel, bool cero, bool dos) in new[] { (0, true, false), (3, true, false), (6, false, true), (39, false, true), (7, false, true), (1000000000, false, false), (2000000000, false, false), (3, true, false), (5, true, false) })
		{
			chica.nivel = nivel;
			Player.Run(0.05f);
			Assert.Equal((nivel, cero, dos), (nivel, carta.nivel_0.activeSelf, carta.nivel_2.activeSelf));
		}
	}

	[Fact]
	public void Control_apaga_la_carta_y_pasa_el_nivel_2_al_6()
	{
		ChicaAudioControl control = Control(2, false);
		ChangeCard carta = control.GetComponent<ChangeCard>();
		Chica chica = carta.chica;
		Player.Run(0.1f);
		Assert.False(carta.enabled);
		Assert.Equal(2, chica.nivel);

		// While back is hidden the card stays off and level 2 is kept; showing back turns the card
		// on and 2 into 6.
		control.back.SetActive(true);
		Player.Run(0.1f);
		Assert.True(carta.enabled);
		Assert.Equal(6, chica.nivel);
		Assert.True(carta.nivel_2.activeSelf);
	}

	[Fact]
	public void Intro_elige_texto_y_max_por_nivel()
	{
		foreach ((int nivel, string texto, int max) in new[] { (0, "c", 100), (4, "d", 50), (3, "t", 999), (5, "t", 999) })
		{
			// Texto runs one 0.01 s frame, so only the first letter is written: level 4 gives d,
			// the start of Nivel2's text.
			TextAnimation animacion = Texto(nivel);
			Assert.Equal((nivel, texto, max), (nivel, animacion.text.text, animacion.ui.max));
		}
	}

	[Fact]
	public void Premio_lo_abre_cualquier_chica_y_solo_con_abrir()
	{
		unaVez vez = ScriptableObject.CreateInstance<unaVez>();
		vez.abrir = true;
		Premio premio = Premio(vez, 7, 2);
		Assert.Equal(new[] { 15, 15 }, new[] { premio._premio.nivel, premio._premio2.nivel });
		premio = Premio(vez, 5, 2);
		Assert.Equal(new[] { 0, 0 }, new[] { premio._premio.nivel, premio._premio2.nivel });

		vez.abrir = false;
		premio = Premio(vez, 7);
		Assert.Equal(new[] { 5, 5 }, new[] { premio._premio.nivel, premio._premio2.nivel });
	}

	[Fact]
	public void Puzzle_cuenta_inversiones_sin_la_ficha_100()
	{
		// Leaving tile 100 aside, 2 before 1 is the one inversion, an odd count, so no solution is
		// expected.
		Assert.False(Resolver(100, 2, 1, 3, 4, 5, 6, 7, 8));
	}

	[Fact]
	public void Clicker_ignora_los_clics_durante_contador()
	{
		TistClick tist = Clicker(Datos("bloqueo", NuevaChica(0), NuevaChica(0), NuevaChica(0)), 1);
		Player.Frame(0.1f);
		tist.gameObject.SendMessage("OnMouseDown");
		tist.gameObject.SendMessage("OnMouseDown");
		// Run(0.9) is 54 frames, so this third click still comes within contador's 1 s of the
		// counted one; 0.2 s more gets past it.
		Player.Run(0.9f);
		tist.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(1, TistClick.click);
		Player.Run(0.2f);
		tist.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(2, TistClick.click);
	}

	[Fact]
	public void Cargar_sin_archivo_lanza()
	{
		// Deleting first keeps a file from another run from being loaded.
		File.Delete(Archivo("falta"));
		Assert.Throws<FileNotFoundException>(() => DataManager.LoadSave("falta", new[] { NuevaChica(0) }));
	}
}
