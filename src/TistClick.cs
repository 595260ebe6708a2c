using System.Collections;
using System.Collections.Generic;
using DragonBones;
using UnityEngine;
public class TistClick : MonoBehaviour
{
	public AppData appData;
	public AudioSource Audio2;
	/// <summary>
	/// Static, so every TistClick shares this count and it keeps its value across scene loads until
	/// resetTist sets it to 0.
	/// </summary>
	public static float click = 0;
	private const string normalanimationn = "normal"; 
	
	public UnityArmatureComponent animacionn;
	private Armature armature;
	
	[SerializeField]
	[HideInInspector]
	private UnityDragonBonesData data;
	[HideInInspector]
	public string factory;
	public AudioSource Audio;
	public Chica chica1;
	public Chica chica2;
	public Chica chica3;
	public bool animar;
	public float contador;
	public string OnMouse = "squat";
	private  bool bloqueado;

	// Use this for initialization
	void Start ()
	{
		UnityFactory.factory.autoSearch = true;
		UnityFactory.factory.LoadData(data, false);
		// Replaces the inspector's animacionn with an armature built on this object from data and
		// factory.
		animacionn = UnityFactory.factory.BuildArmatureComponent(factory,null,null,null, this.gameObject);

	}

	/// <summary>
	/// Clicks are ignored while bloqueado is set. Every accepted click plays the sound and OnMouse,
	/// and the click count goes up by one.
	/// </summary>
	void OnMouseDown()
	{
		if (bloqueado == false) {
			click++;
			// Runs only on the thirtieth click (29 to 30). Later clicks never match, so levels
			// rise by 3 once per reset.
			if (click == 30) { 
				Audio2.Play ();
				chica1.nivel += 3;
				chica2.nivel += 3;
				chica3.nivel += 3;
				StartCoroutine (guarda ());
			} else if (chica1.nivel >= 3) {
				chica1.nivel = chica1.nivel;
			} else if (chica2.nivel >= 3) {
				chica2.nivel = chica2.nivel;
			} else if (chica3.nivel >= 3) {
				chica3.nivel = chica3.nivel;
			} 
			StartCoroutine (comenzarAnimacion (OnMouse, contador));
			Audio.Play ();
			animacionn.animation.Play (OnMouse, -1);
		}
	}
	public IEnumerator comenzarAnimacion(string animacion, float countUser){
		// Blocks clicks for contador seconds of scaled time.
		bloqueado = true;
		yield return new WaitForSeconds (countUser);
		bloqueado = false;
	}

	public IEnumerator guarda(){
		// Saves next frame, once AppData.Update has copied the raised levels into save.
		yield return null;
		DataManager.SaveData (appData.FileName, appData.save.ToArray ());
	}

	public void resetTist()
	{
		click = 0;	
	}
}
