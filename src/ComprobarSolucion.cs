using System.Linq;
using UnityEngine;
/// <summary>
/// Reads the 3x3 tile puzzle from tagged scene objects and tests whether the starting layout can be
/// solved.
/// </summary>
public class ComprobarSolucion : MonoBehaviour
{

    public GameObject[] PuzzleTiles; //array para almanacenar las fichas 
    public int[,] puzzle = new int[3, 3]; // matriz donde almanaceno las fichas del juego

    //metodo para calcular la cantidad de inversiones necesrias para poder resolver el puzle
    int CantidadInversiones(GameObject[] arr)
    {
        // Counts pairs of tiles where an earlier tile has a higher ID than a later one. For
        // example, IDs 2,1,3 give one inversion.
        int reverse = 0;
        //cuenta la cantidad de inversiones
        for (int i = 0; i < arr.Length - 1; i++)
        {
            // Every tile in arr is compared with every later one.
            for (int j = i + 1; j < arr.Length; j++)
            {


                // A tile with ID 100 is left out of every comparison, in either position of the
                // pair.
                if (arr[j].GetComponent<Tile>().ID != 100 && arr[i].GetComponent<Tile>().ID != 100 && arr[i].GetComponent<Tile>().ID > arr[j].GetComponent<Tile>().ID)
                {
                    reverse++;
                }
            }
        }
        Debug.Log(reverse);
        return reverse;
    }
    /// <summary>
    /// Finds the tiles again on every call, so it reflects their current positions.
    /// </summary>
    public bool Posibleresolver()
    {
        PuzzleTiles = GameObject.FindGameObjectsWithTag("Ficha");
        // OrderBy is stable, so the second sort decides the order: rows go from top to bottom by
        // descending y, and ties keep the x order from the first sort.
        PuzzleTiles = PuzzleTiles.OrderBy(tile => tile.transform.position.x).OrderBy(tile => -tile.transform.position.y).ToArray(); //se ordenan en base al transform

        //dependiendo del puzle inicial se averigua la cantidad de inversiones
        int cantinv = CantidadInversiones(PuzzleTiles);

        //si es par puede resolver el ejercicio
        //si es impar no puede resolverlo


        return cantinv % 2 == 0;
        

    }
    /// <summary>
    /// Fills the puzzle matrix row by row from the sorted tiles, three per row.
    /// </summary>
    private void CompletarPuzzle()
    {
        int x = 0;
        int j = 0;



        PuzzleTiles = GameObject.FindGameObjectsWithTag("Ficha");
        PuzzleTiles = PuzzleTiles.OrderBy(tile => tile.transform.position.x).OrderBy(tile => -tile.transform.position.y).ToArray();


        for (int i = 0; i < PuzzleTiles.Length; i++)
        {
            // After three columns, move to the next row and restart at column 0. For example, the
            // fourth tile goes to [1,0].
            if (j > 2)
            {
                x++;
                j = 0;
            }
            Debug.Log("x: " + x + "y: " + j);
            // More than nine tiles would push x past 2 and throw an index exception.
            puzzle[x, j] = PuzzleTiles[i].GetComponent<Tile>().ID;
            j++;
        }


        for (int i = 0; i < 3; i++)
        {
            for (int k = 0; k < 3; k++)
            {
                Debug.Log(puzzle[i, k]);
            }
        }


    }
}
