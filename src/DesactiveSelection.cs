/*
 * Switches which selection objects are visible. Start hides chicas1 and chicas2. Each press hides
 * chica1 and chica3, shows chica2 and chica4, and hides chicas1 and chicas2 again, so repeated
 * presses leave the same state.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
#pragma warning disable CS0618 // Type or member is obsolete

public class DesactiveSelection : MonoBehaviour, IPointerDownHandler{

    public GameObject chica1;
    public GameObject chica2;
    public GameObject chica3;
    public GameObject chica4;
    public GameObject chicas1;
    public GameObject chicas2;
    

    private const string normalanimation = "normal";

    void Start()
    {
        chicas1.SetActive(false);
        chicas2.SetActive(false);
    }

    void Update()
    {
        
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        chica1.SetActive(false);
        chica2.SetActive(true);
        chica3.SetActive(false);
        chica4.SetActive(true);
        chicas1.SetActive(false);
        chicas2.SetActive(false);
    }
}
