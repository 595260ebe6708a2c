using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DragonBones;

/// <summary>
/// On a pointer press, opens Panel, turns off the BoxCollider2D on tetas1, tetas2 and tetas3, shows
/// imgLife1, hides the five Desactivar images, and plays OnMouse on the assigned DragonBones
/// component.
/// </summary>
public class PointPanel : MonoBehaviour,IPointerDownHandler
{
	public GameObject tetas1;
	public GameObject tetas2;
	public GameObject tetas3;

	public Image imgLife1;

	public Image Desactivar;
	public Image Desactivar2;
	public Image Desactivar3;
	public Image Desactivar4;
	public Image Desactivar5;
	public GameObject Panel;
	private const string normalanimation = "normal";

	public UnityArmatureComponent animacion;
	private Armature armature;
	
	[SerializeField]
	[HideInInspector]
	private UnityDragonBonesData data;
    [HideInInspector]
	public string factory;
	[HideInInspector]
	public float contador;
	public bool animar;
	public string OnMouse = "squat";

	// Use this for initialization
	void Start () {
		// Panel starts hidden and is shown only by OnPointerDown.
		Panel.SetActive (false);
		data = animacion.unityData;
		factory = animacion.armatureName;
		
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(animar == true){

			contador -= Time.deltaTime;
			if(contador < 0){
				animar = false;
			}
		}
	}
	public void OnPointerDown(PointerEventData eventData)
	{
		// With their 2D colliders off, these objects stop receiving collider-based mouse events
		// and 2D raycast hits; nothing here turns them back on.
		tetas1.GetComponent<BoxCollider2D>().enabled = false;
		tetas2.GetComponent<BoxCollider2D>().enabled = false;
		tetas3.GetComponent<BoxCollider2D>().enabled = false;
		imgLife1.enabled = true;
		Panel.SetActive (true);
		// Clearing animar stops the contador countdown in Update.
		animar = false;
		animacion.animation.Play(OnMouse);

		Desactivar.enabled = false;
		Desactivar2.enabled = false;
		Desactivar3.enabled = false;
		Desactivar4.enabled = false;
		Desactivar5.enabled = false;
	}
}
