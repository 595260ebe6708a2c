using UnityEngine;
using DragonBones;
using System.Collections;

/// <summary>
/// Builds a DragonBones armature on this object; a click fades in the Close animation and, 0.46
/// seconds later, deactivates panel.
/// </summary>
public class ClosePanel : MonoBehaviour {

	private const string normalanimation = "normal";

	private UnityArmatureComponent animacion;
	private Armature armature;
	[SerializeField]
	private UnityDragonBonesData data;

	public string factory;
	public float contador;
	public GameObject panel;
	public bool animar;

	public string Close = "idle";
	// Use this for initialization
	void Start()
	{
		UnityFactory.factory.autoSearch = true;
		UnityFactory.factory.LoadData(data, false);
		animacion = UnityFactory.factory.BuildArmatureComponent(factory, null, null, null, this.gameObject);

	}

	void OnMouseDown()
	{

		animacion.animation.FadeIn(Close, -1, -1, 0, null, AnimationFadeOutMode.SameLayerAndGroup);
		StartCoroutine (coroutineA ());
	}
	IEnumerator coroutineA()
	{
		// The delay lets the Close animation show before the panel disappears; each click starts
		// its own timer.
		yield return new WaitForSeconds (.46f);
		panel.SetActive (false);
	}
}
