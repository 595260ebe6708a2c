/*
 * On Awake, hides the object at currentIndex and shows one picked at random from objectPool.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ActiveRandom : MonoBehaviour 
{
	public GameObject[] objectPool;
	public int currentIndex;
	
	void Awake () 
	{
		// With int arguments Random.Range excludes the upper bound, so the result runs from 0 to
		// Length-1.
		int randoma = UnityEngine.Random.Range(0, objectPool.Length);

        objectPool[currentIndex].SetActive(false);
		currentIndex = randoma;
        objectPool[currentIndex].SetActive(true);
	}
}
