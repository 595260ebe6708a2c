/*
 * Sets the levels of two prize characters when the scene starts, but only while the shared unaVez
 * asset's abrir flag is true. A press on this object clears abrir. Because unaVez is a
 * ScriptableObject asset, the cleared flag stays during the session, and later Starts leave the
 * prizes alone.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Premio : MonoBehaviour, IPointerDownHandler{
    

    public Chica[] chicas;
    public Chica _premio;
    public Chica _premio2;
    public unaVez UnaVez;
    bool open;
	void Start ()
	{
        
                open = true;
               
                if (UnaVez.abrir == true)
                {
                    if (open)
                    {

                        // The first character at level 6 or more opens both prizes; with none, they are
                        // set to 0. For example, levels 7,2 give 15.
                        for (int i = 0; i < chicas.Length; i++)
                        {
                            if (chicas[i].nivel >= 6)
                            {
                                _premio.nivel = 15;
                                _premio2.nivel = 15;
                                break;
                        }
                            else
                            {
                                // A lower level writes 0 but the loop keeps going, so a later
                                // character at 6 or more still sets 15. With an empty chicas
                                // array, both prizes keep their current levels.
                                _premio.nivel = 0;
                                _premio2.nivel = 0;
                        }
                        }
                    }else {
                        _premio2.nivel = 0;
                    }
                }
        
    }
    public void OnPointerDown(PointerEventData pointerEvent)
    {
        open = false;
        // Clearing abrir on the shared asset stops later Starts from rewriting the prize levels.
        UnaVez.abrir = false;
	}
}
