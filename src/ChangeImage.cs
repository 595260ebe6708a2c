/*
 * Swaps the sprite of this object's Image on hover. m_Sprite shows while the pointer is over the
 * object, and s_Sprite shows once it leaves.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
#pragma warning disable CS0618 // Type or member is obsolete

public class ChangeImage : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
	Image m_Image;
	public Sprite m_Sprite;
  
	Image s_Image;
	public Sprite s_Sprite;

    void Start () 
	{
		m_Image = GetComponent<Image> ();
        // Both fields hold the same Image component, so enter and exit write to one sprite.
        s_Image = GetComponent<Image>();
    }

	void Update () 
	{
		
	}

    public void OnPointerEnter(PointerEventData eventData)
    {
		m_Image.sprite = m_Sprite;
    }

    public void OnPointerExit(PointerEventData eventData)
    {
		s_Image.sprite = s_Sprite;
    }
}
