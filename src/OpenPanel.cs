/*
 * Keeps panel hidden until this object's collider is clicked, then shows it and plays the open
 * animation on a DragonBones armature built in Start.
 */
using UnityEngine;
using DragonBones;

public class OpenPanel : MonoBehaviour
{
	private const string normalanimation = "normal";
	
	private UnityArmatureComponent animacion;
	private Armature armature;
	[SerializeField]
	private UnityDragonBonesData data;

	public string factory;
	public float contador;
	public GameObject panel;
	public bool animar;

	public string open = "idle";
	

	// Use this for initialization
	void Start ()
	{
		panel.SetActive (false);
		UnityFactory.factory.autoSearch = true;
		UnityFactory.factory.LoadData(data, false);
		animacion = UnityFactory.factory.BuildArmatureComponent(factory, null, null, null, this.gameObject);

	}
	/// <summary>
	/// Awake runs before Start, so panel is hidden as early as possible; Start hides it again.
	/// </summary>
	void Awake()
	{
		panel.SetActive (false);
	}

	void OnMouseDown()
	{
		panel.SetActive (true);
		animacion.animation.Play(open);
	}
}
