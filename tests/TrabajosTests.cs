/*
 * Runs each of the game's jobs from where Unity would start it: a test builds the objects with
 * Escena's helpers, runs one frame so Awake and Start fire, then calls the handlers Unity would
 * call, pointer ones directly and mouse ones through SendMessage, and checks visibility, levels,
 * animations, scenes and save files. Time moves through Player.Frame, one frame of any length, and
 * Player.Run, whole frames of 1/60 s, so a wait is checked once just before its end and once just
 * after.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// One test for each job of the game, from where Unity would start it.
/// </summary>
public class TrabajosTests : Escena
{
	/// <summary>
	/// PointerEventData holds nothing, so one instance serves every call.
	/// </summary>
	static readonly PointerEventData puntero = new PointerEventData();

	[Fact]
	public void Progreso_se_carga_se_copia_y_se_guarda_al_salir()
	{
		Chica[] chicas = { NuevaChica(0), NuevaChica(0) };
		AppData datos = Datos("progreso", chicas);
		datos.Exit = true;
		// Written after Datos deleted the file and before the first frame, so that frame's loading
		// finds it; the levels sit under data, one entry per chica, in order.
		File.WriteAllText(Archivo("progreso"), "{\"data\":[{\"nivel\":4},{\"nivel\":7}]}");
		Player.Frame(0.1f);
		Assert.Equal(new[] { 4, 7 }, chicas.Select(c => c.nivel));
		Assert.Equal(new[] { 4, 7 }, datos.save.Select(g => g.nivel));

		// The file then gets 4 and 9, the level as changed after loading, not as loaded.
		chicas[1].nivel = 9;
		Player.Frame(0.1f);
		datos.OnPointerDown(puntero);
		Assert.Equal(new[] { 4, 9 }, Guardado("progreso"));
		// Quit comes between 2.9 and 3.1 s after the click: Run(2.9) is 174 frames without it, and
		// 12 more frames bring it.
		Assert.False(Player.Run(2.9f));
		Assert.True(Player.Run(0.2f));

		// Reset zeroes both the kept copy and the file.
		datos.Reset();
		Assert.Equal(new[] { 0, 0 }, datos.save.Select(g => g.nivel));
		Assert.Equal(new[] { 0, 0 }, Guardado("progreso"));
	}

	[Fact]
	public void Clicker_sube_tres_niveles_al_clic_treinta_y_los_guarda()
	{
		AppData datos = Datos("clicker", NuevaChica(0), NuevaChica(0), NuevaChica(0));
		TistClick tist = Clicker(datos, 0.5f);
		// This frame wakes the clicker; its armature carries the factory name, Tist.
		Player.Frame(0.1f);
		Assert.Equal("Tist", tist.GetComponent<DragonBones.UnityArmatureComponent>().armatureName);

		for (int i = 0; i < 30; i++)
		{
			Assert.False(tist.Audio2.isPlaying);
			tist.gameObject.SendMessage("OnMouseDown");
			Assert.True(tist.Audio.isPlaying);
			Assert.Equal("squat", Animacion(tist));
			// Run(0.55) is 33 frames, more than contador's 0.5 s, so each next click counts.
			Player.Run(0.55f);
		}
		// Audio2 was off before each of the thirty clicks; after the last it plays and the levels
		// end at 3 each, in the chicas and in the file.
		Assert.True(tist.Audio2.isPlaying);
		Assert.Equal(new[] { 3, 3, 3 }, datos.chicas.Select(c => c.nivel));
		Assert.Equal(new[] { 3, 3, 3 }, Guardado("clicker"));

		// click is static, so it outlives this clicker; Clicker zeroes it before each test too.
		tist.resetTist();
		Assert.Equal(0, TistClick.click);
	}

	[Fact]
	public void Resetear_pone_los_niveles_a_cero_y_guarda()
	{
		AppData datos = Datos("resetear", NuevaChica(6), NuevaChica(6), NuevaChica(6));
		ResetearDefinitivamente resetear = Nuevo<ResetearDefinitivamente>();
		resetear.appData = datos;
		resetear.chica11 = datos.chicas[0];
		resetear.chica22 = datos.chicas[1];
		resetear.chica33 = datos.chicas[2];
		Player.Frame(0.1f);
		// Levels drop to 0 at once, but the file is read only after 0.25 s, 15 frames.
		resetear.OnPointerDown(puntero);
		Assert.Equal(new[] { 0, 0, 0 }, datos.chicas.Select(c => c.nivel));
		Player.Run(0.25f);
		Assert.Equal(new[] { 0, 0, 0 }, Guardado("resetear"));

		ResetearDefinitivamentedos dos = Nuevo<ResetearDefinitivamentedos>();
		dos.chica = NuevaChica(6);
		dos.change = Carta(NuevaChica(6));
		// Both flags start on imagen2, so the click's switch to imagen1 shows on the loose chica
		// and on the card's.
		dos.chica.imagen2 = dos.change.chica.imagen2 = true;
		dos.OnPointerDown(puntero);
		Assert.True(dos.chica.imagen1 && !dos.chica.imagen2);
		Assert.True(dos.change.chica.imagen1 && !dos.change.chica.imagen2);
	}

	[Fact]
	public void Carta_muestra_el_dibujo_de_su_nivel()
	{
		ChicaAudioControl control = Control(0, true);
		ChangeCard carta = control.GetComponent<ChangeCard>();
		Chica chica = carta.chica;
		// With back shown the level goes to 1000000000 and the card hides both pictures; hiding
		// back brings the level to 0.
		Player.Run(0.1f);
		Assert.Equal(1000000000, chica.nivel);
		Assert.Equal(new[] { false, false }, Visibles(carta.nivel_0, carta.nivel_2));

		control.back.SetActive(false);
		Player.Run(0.1f);
		Assert.Equal(0, chica.nivel);
		Assert.Equal(new[] { true, false }, Visibles(carta.nivel_0, carta.nivel_2));

		chica.nivel = 6;
		Player.Run(0.1f);
		Assert.Equal(new[] { false, true }, Visibles(carta.nivel_0, carta.nivel_2));
	}

	[Fact]
	public void Premio_se_desbloquea_con_los_niveles_y_un_clic_lo_cierra()
	{
		unaVez vez = ScriptableObject.CreateInstance<unaVez>();
		vez.abrir = true;
		// Level 6 of the second chica is enough, with the first at 2; both rewards go to 15.
		Premio premio = Premio(vez, 2, 6);
		Assert.Equal(new[] { 15, 15 }, new[] { premio._premio.nivel, premio._premio2.nivel });

		premio.OnPointerDown(puntero);
		Assert.False(vez.abrir);
	}

	[Fact]
	public void Intro_escribe_el_texto_letra_a_letra()
	{
		// Level 2 picks Nivel1's text, Hola, and a max of 75; Texto's single 0.01 s frame has
		// written one letter.
		TextAnimation texto = Texto(2);
		Assert.Equal(75, texto.ui.max);
		Assert.Equal("H", texto.text.text);
		// Three frames add just one letter, so letters come slower than one per frame.
		Player.Run(0.05f);
		Assert.Equal("Ho", texto.text.text);
		Player.Run(1);
		Assert.Equal("Hola", texto.text.text);
	}

	[Fact]
	public void Puzzle_se_puede_resolver_con_inversiones_pares()
	{
		// Inversions are counted with tile 100 left aside: the first layout has none, the second
		// one (2 before 1), the third one (8 before 7); counting 100 would give the third two, an
		// even count like the first's.
		Assert.True(Resolver(1, 2, 3, 4, 5, 6, 7, 8, 100));
		Assert.False(Resolver(2, 1, 3, 4, 5, 6, 7, 8, 100));
		Assert.False(Resolver(1, 2, 3, 4, 5, 6, 8, 100, 7));
	}

	[Fact]
	public void Flechas_reaccionan_al_color_que_tocan()
	{
		press derecha = Nuevo<press>();
		pressdos arriba = Nuevo<pressdos>();
		foreach (GameObject flecha in new[] { derecha.gameObject, arriba.gameObject })
		{
			flecha.AddComponent<arrowcolicion>();
			flecha.AddComponent<Point>();
		}
		derecha.img1 = Objeto();
		derecha.img2 = Objeto(false);
		derecha.faild = Objeto(false);
		derecha.avion = Objeto();
		arriba.img1 = Objeto();
		arriba.img2 = Objeto(false);
		arriba.faild = Objeto(false);
		arriba.avion = Objeto();
		// The red box sits five units along x and the green one five along y; both arrows stay at
		// the origin.
		BoxCollider rojo = Nuevo<BoxCollider>();
		rojo.gameObject.tag = "red";
		rojo.transform.position = new Vector3(5, 0, 0);
		BoxCollider verde = Nuevo<BoxCollider>();
		verde.gameObject.tag = "verde";
		verde.transform.position = new Vector3(0, 5, 0);
		Player.Frame(0.1f);

		// derecha's press shows faild and hides avion; arriba's swaps img1 for img2 and keeps
		// avion.
		derecha.precionando();
		Assert.Equal(new[] { true, false, true, false }, Visibles(derecha.img1, derecha.img2, derecha.faild, derecha.avion));
		arriba.precionando();
		Assert.Equal(new[] { false, true, false, true }, Visibles(arriba.img1, arriba.img2, arriba.faild, arriba.avion));

		foreach (MonoBehaviour flecha in new MonoBehaviour[] { derecha, arriba })
		{
			// Only one arrow is enabled per pass, since Update runs only for enabled scripts; each
			// must bring timeScale back from 0 on T.
			derecha.enabled = arriba.enabled = false;
			flecha.enabled = true;
			Time.timeScale = 0;
			// PressKey makes GetKeyDown true during the next frame only.
			Player.PressKey(KeyCode.T);
			Player.Frame(0.1f);
			Assert.Equal(1, Time.timeScale);
		}
	}

	[Fact]
	public void Cartas_animadas_cambian_al_pasar_y_vuelven_a_Normal()
	{
		Change change = Nuevo<Change>();
		change.audioSource = change.gameObject.AddComponent<AudioSource>();
		change.animacion = Armadura();
		ChangeTWO two = Nuevo<ChangeTWO>();
		two.animacion = Armadura();
		ChangeW w = Nuevo<ChangeW>();
		ChangeSelection seleccion = Nuevo<ChangeSelection>();
		seleccion.animacion = Armadura();
		Player.Frame(0.1f);
		// w sets up its own armature on its object, which Animacion reads.
		Assert.Equal("idle", Animacion(w));

		change.OnPointerEnter(puntero);
		two.OnPointerEnter(puntero);
		w.gameObject.SendMessage("OnMouseEnter");
		seleccion.OnPointerEnter(puntero);
		Assert.True(change.audioSource.isPlaying);
		Assert.All(new[] { change.animacion.animationName, two.animacion.animationName, Animacion(w), seleccion.animacion.animationName }, a => Assert.Equal("squat", a));

		change.OnPointerExit(puntero);
		two.OnPointerExit(puntero);
		w.gameObject.SendMessage("OnMouseExit");
		seleccion.OnPointerExit(puntero);
		Assert.All(new[] { change.animacion.animationName, two.animacion.animationName, Animacion(w), seleccion.animacion.animationName }, a => Assert.Equal("atc", a));
		// One frame later two and w are back to idle while change and seleccion keep atc; change
		// returns to idle within 0.3 s more.
		Player.Frame(0.1f);
		Assert.Equal(new[] { "atc", "idle", "idle", "atc" }, new[] { change.animacion.animationName, two.animacion.animationName, Animacion(w), seleccion.animacion.animationName });
		Player.Run(0.3f);
		Assert.Equal("idle", change.animacion.animationName);

		ActiveRandom azar = Nuevo<ActiveRandom>();
		azar.objectPool = new[] { Armadura().gameObject, Armadura().gameObject, Armadura().gameObject };
		foreach (GameObject objeto in azar.objectPool)
		{
			objeto.SetActive(false);
		}
		ResetAnimation reset = Nuevo<ResetAnimation>();
		// Exactly one pool object must be active after this frame, the one at currentIndex, and
		// the click must put its armature back to idle.
		reset.reset = azar;
		Player.Frame(0.1f);
		Assert.Single(azar.objectPool, o => o.activeSelf);
		Assert.True(azar.objectPool[azar.currentIndex].activeSelf);
		reset.animacion.animationName = "otra";
		reset.OnPointerDown(puntero);
		Assert.Equal("idle", Animacion(azar.objectPool[azar.currentIndex].transform));
	}

	[Fact]
	public void Paneles_se_abren_se_cierran_y_se_cambian()
	{
		OpenPanel abrir = Nuevo<OpenPanel>();
		abrir.panel = Objeto();
		abrir.open = "abrir";
		ClosePanel cerrar = Nuevo<ClosePanel>();
		cerrar.panel = Objeto();
		cerrar.Close = "cerrar";
		ChangeOpenPanel cambiar = Nuevo<ChangeOpenPanel>();
		cambiar.OpenPanel = Objeto(false);
		PointPanel punto = Nuevo<PointPanel>();
		punto.tetas1 = Nuevo<BoxCollider2D>().gameObject;
		punto.tetas2 = Nuevo<BoxCollider2D>().gameObject;
		punto.tetas3 = Nuevo<BoxCollider2D>().gameObject;
		punto.imgLife1 = Imagen(false);
		Image[] desactivar = { Imagen(true), Imagen(true), Imagen(true), Imagen(true), Imagen(true) };
		punto.Desactivar = desactivar[0];
		punto.Desactivar2 = desactivar[1];
		punto.Desactivar3 = desactivar[2];
		punto.Desactivar4 = desactivar[3];
		punto.Desactivar5 = desactivar[4];
		punto.Panel = Objeto();
		punto.animacion = Armadura();
		PointDesactive ocultar = Nuevo<PointDesactive>();
		ocultar.Panel = Objeto();
		ocultar.animacion = Armadura();
		PointActiveTWO todo = Nuevo<PointActiveTWO>();
		todo.TodoCanvas = Objeto();
		ActivePanelG g = Nuevo<ActivePanelG>();
		g.TodoCanvas = Objeto(false);
		PointActiveSelection seleccion = Nuevo<PointActiveSelection>();
		seleccion.animacionn = Armadura("otra");
		seleccion.chica = Objeto();
		seleccion.newchica = Objeto();
		seleccion.brillo = Objeto(false);
		DesactiveSelection quitar = Nuevo<DesactiveSelection>();
		GameObject[] chicas = { Objeto(), Objeto(false), Objeto(), Objeto(false), Objeto(), Objeto() };
		quitar.chica1 = chicas[0];
		quitar.chica2 = chicas[1];
		quitar.chica3 = chicas[2];
		quitar.chica4 = chicas[3];
		quitar.chicas1 = chicas[4];
		quitar.chicas2 = chicas[5];
		Player.Frame(0.1f);
		// The first frame alone hides these and turns seleccion's armature from otra to idle.
		Assert.Equal(new[] { false, false, false, false, false }, Visibles(abrir.panel, punto.Panel, seleccion.newchica, chicas[4], chicas[5]));
		Assert.Equal("idle", seleccion.animacionn.animationName);

		// Set back to otra so that the click's own idle can be seen.
		seleccion.animacionn.animationName = "otra";
		abrir.gameObject.SendMessage("OnMouseDown");
		cerrar.gameObject.SendMessage("OnMouseDown");
		cambiar.gameObject.SendMessage("OnMouseDown");
		punto.OnPointerDown(puntero);
		ocultar.OnPointerDown(puntero);
		todo.OnPointerDown(puntero);
		g.OnPointerDown(puntero);
		seleccion.OnPointerDown(puntero);
		quitar.OnPointerDown(puntero);
		Assert.Equal(new[] { "abrir", "cerrar", "squat", "squat", "idle" }, new[] { Animacion(abrir), Animacion(cerrar), Animacion(punto.animacion), Animacion(ocultar.animacion), Animacion(seleccion.animacionn) });
		// cerrar, ocultar and g have not acted yet: their panels change only after a wait, checked
		// below.
		Assert.Equal(new[] { true, true, true, true, true, false, false }, Visibles(abrir.panel, cerrar.panel, cambiar.OpenPanel, punto.Panel, ocultar.Panel, todo.TodoCanvas, g.TodoCanvas));
		Assert.DoesNotContain(new Behaviour[] { punto.tetas1.GetComponent<BoxCollider2D>(), punto.tetas2.GetComponent<BoxCollider2D>(), punto.tetas3.GetComponent<BoxCollider2D>() }.Concat(desactivar), b => b.enabled);
		Assert.True(punto.imgLife1.enabled);
		Assert.Equal(new[] { true, false, true }, Visibles(seleccion.brillo, seleccion.chica, seleccion.newchica));
		// After the click chica1 and chica3 are hidden and chica2 and chica4 shown; chicas1 and
		// chicas2 stay hidden since the first frame.
		Assert.Equal(new[] { false, true, false, true, false, false }, Visibles(chicas));

		// 0.7 s is 42 frames, past the wait of all three.
		Player.Run(0.7f);
		Assert.Equal(new[] { false, false, true }, Visibles(cerrar.panel, ocultar.Panel, g.TodoCanvas));
	}

	[Fact]
	public void Vidas_y_botones_cambian_con_el_puntero()
	{
		Active vidas = Nuevo<Active>();
		vidas.imgLife1 = Imagen(false);
		vidas.imgLife2 = Imagen(false);
		vidas.imgLife3 = Imagen(false);
		Desactive sinVidas = Nuevo<Desactive>();
		sinVidas.imgLife1 = Imagen(true);
		sinVidas.imgLife2 = Imagen(true);
		sinVidas.imgLife3 = Imagen(true);
		ActiveTWO salida = Nuevo<ActiveTWO>();
		salida.exit = Imagen(false);
		DesactiveTWO cartas = Nuevo<DesactiveTWO>();
		cartas.Card1 = Objeto();
		cartas.Card2 = Objeto();
		cartas.Card3 = Objeto();
		cartas.titulo = Objeto();
		cartas.exit = Imagen(true);
		ChangeImage cambio = Nuevo<ChangeImage>();
		Image imagen = cambio.gameObject.AddComponent<Image>();
		cambio.m_Sprite = new Sprite();
		cambio.s_Sprite = new Sprite();
		Interaciones jugar = Nuevo<Interaciones>();
		jugar.PlayDesactivado = Objeto(false);
		jugar.PlayActivado = Objeto();
		jugar.PlayFuera = Objeto();
		Activador activador = Nuevo<Activador>();
		activador.ActivarObjecto = Objeto();
		Player.Frame(0.1f);
		// The first frame shows only PlayDesactivado and hides activador's object.
		Assert.Equal(new[] { true, false, false, false }, Visibles(jugar.PlayDesactivado, jugar.PlayActivado, jugar.PlayFuera, activador.ActivarObjecto));

		vidas.OnPointerDown(puntero);
		sinVidas.OnPointerDown(puntero);
		salida.OnPointerDown(puntero);
		cartas.OnPointerDown(puntero);
		Assert.False(vidas.imgLife1.enabled);
		Assert.DoesNotContain(new[] { sinVidas.imgLife1, sinVidas.imgLife2, sinVidas.imgLife3, cartas.exit }, i => i.enabled);
		Assert.True(salida.exit.enabled);
		Assert.Equal(new[] { false, false, false, false }, Visibles(cartas.Card1, cartas.Card2, cartas.Card3, cartas.titulo));
		// vidas shows its lives only after a wait: still off at once, all on within 0.25 s.
		Player.Run(0.25f);
		Assert.True(vidas.imgLife1.enabled && vidas.imgLife2.enabled && vidas.imgLife3.enabled);

		cambio.OnPointerEnter(puntero);
		// Assert.Same checks the very sprite given, not an equal one.
		Assert.Same(cambio.m_Sprite, imagen.sprite);
		cambio.OnPointerExit(puntero);
		Assert.Same(cambio.s_Sprite, imagen.sprite);

		jugar.gameObject.SendMessage("OnMouseEnter");
		Assert.Equal(new[] { false, true, false }, Visibles(jugar.PlayDesactivado, jugar.PlayActivado, jugar.PlayFuera));
		jugar.gameObject.SendMessage("OnMouseExit");
		Assert.Equal(new[] { false, false, true }, Visibles(jugar.PlayDesactivado, jugar.PlayActivado, jugar.PlayFuera));
		// 0.6 s after leaving, jugar is back to its first state.
		Player.Run(0.6f);
		Assert.Equal(new[] { true, false, false }, Visibles(jugar.PlayDesactivado, jugar.PlayActivado, jugar.PlayFuera));

		activador.gameObject.SendMessage("OnMouseDown");
		Assert.True(activador.ActivarObjecto.activeSelf);
	}

	[Fact]
	public void Efectos_a_tiempo_cambian_tras_su_espera()
	{
		DesativeandActive cambio = Nuevo<DesativeandActive>();
		cambio.tiempo = 0.5f;
		cambio.uno = Objeto();
		cambio.dos = Objeto(false);
		Desactivebrillo brillo = Nuevo<Desactivebrillo>();
		brillo.brillo = Objeto();
		DesactiveStart inicio = Nuevo<DesactiveStart>();
		inicio.tetasM = Objeto();
		Mask mascara = Nuevo<Mask>();
		mascara.tiempo = 0.5f;
		mascara.rectmask2d = Nuevo<RectMask2D>();
		mascara.rectmask2d.enabled = false;
		DesactiveMask sinMascara = Nuevo<DesactiveMask>();
		sinMascara.rectmask2d = Nuevo<RectMask2D>();
		falsemask falsa = Nuevo<falsemask>();
		falsa.tiempo = 0.2f;
		falsa.rectmask2d = Nuevo<RectMask2D>();
		// In this 0.1 s frame DesactiveStart hides tetasM and DesactiveMask turns its mask off,
		// while mascara's mask stays off until its 0.5 s.
		Player.Frame(0.1f);
		Assert.Equal(new[] { true, false, true, false }, Visibles(cambio.uno, cambio.dos, brillo.brillo, inicio.tetasM));
		Assert.False(mascara.rectmask2d.enabled || sinMascara.rectmask2d.enabled);

		// Turned back on so that both are seen doing it again within 0.6 s.
		inicio.tetasM.SetActive(true);
		sinMascara.rectmask2d.enabled = true;
		Player.Run(0.6f);
		Assert.Equal(new[] { false, true, true, false }, Visibles(cambio.uno, cambio.dos, brillo.brillo, inicio.tetasM));
		Assert.True(mascara.rectmask2d.enabled);
		Assert.False(sinMascara.rectmask2d.enabled);
		// brillo goes out only between 0.7 and 1.2 s after the start; falsa's mask is on by then.
		Player.Run(0.5f);
		Assert.False(brillo.brillo.activeSelf);
		Assert.True(falsa.rectmask2d.enabled);
	}

	[Fact]
	public void Escenas_se_cargan_a_su_tiempo_y_se_guardan_los_objetos()
	{
		Nuevo<IntroP>();
		// 219 frames, 3.65 s, pass without a load; 6 more bring test2, so IntroP's wait ends
		// between 3.65 and 3.75 s.
		Player.Run(3.65f);
		Assert.Equal("vacia", SceneManager.GetActiveScene().name);
		Player.Run(0.1f);
		Assert.Equal("test2", SceneManager.GetActiveScene().name);

		// Reset is called before any frame, and its load applies at the end of the next one.
		Nuevo<PointScene>().Reset();
		Player.Frame(0.01f);
		Assert.Equal("MiniGames2", SceneManager.GetActiveScene().name);

		// A fresh load clears what is left before Final is timed.
		SceneManager.LoadScene("vacia");
		Player.Frame(0.01f);
		Final final = Nuevo<Final>();
		final.tiempo = 1;
		// Final's wait of 1 s must end between 0.9 and 1.1 s.
		Player.Run(0.9f);
		Assert.Equal("vacia", SceneManager.GetActiveScene().name);
		Player.Run(0.2f);
		Assert.Equal("MiniGames2", SceneManager.GetActiveScene().name);

		GameController primero = Nuevo<GameController>();
		Player.Frame(0.01f);
		GameController copia = Nuevo<GameController>();
		DontDestroy guardado = Nuevo<DontDestroy>();
		GameObject suelto = Objeto();
		Player.Frame(0.01f);
		// A destroyed object reads as false, and destroys apply at the end of the frame, so the
		// second GameController is gone after one.
		Assert.False(copia.gameObject);
		SceneManager.LoadScene("otra");
		Player.Frame(0.01f);
		// The load destroys every object not kept, so suelto goes while the first GameController
		// and DontDestroy's object stay.
		Assert.True(primero.gameObject && guardado.gameObject);
		Assert.False(suelto);
	}
}
