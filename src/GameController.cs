using UnityEngine;

/// <summary>
/// Keeps one instance alive across scene loads.
/// </summary>
public class GameController : MonoBehaviour
{
    /// <summary>
    /// Static, so the flag lasts across scene loads for the whole session.
    /// </summary>
    static bool created =false;

    // Use this for initialization
    void Awake()
    {
        if (!created) 
        { 
            DontDestroyOnLoad(this.gameObject);
            created = true;
        }
        else 
        {
            // Any later copy destroys itself, so the first instance is the one that stays.
            Destroy(this.gameObject);
        }
    }

	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{

	}
}
