/*
 * On a press, sets imagen1 to true and imagen2 to false on both the ChangeCard's chica and the
 * chica field. These may be the same object or two different ones.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
#pragma warning disable CS0618 // Type or member is obsolete
public class ResetearDefinitivamentedos : MonoBehaviour ,IPointerDownHandler {
    public Chica chica;
    public ChangeCard change;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    public void OnPointerDown(PointerEventData eventData)
    {
        change.chica.imagen1 = true;
        change.chica.imagen2 = false;
        chica.imagen1 = true;
        chica.imagen2 = false;
    }
}
