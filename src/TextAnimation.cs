/*
 * Once, when Start runs, picks a message and a ui.max value from chica.nivel, then types the
 * message into text one character at a time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TextAnimation : MonoBehaviour
{

    private string texto;
   public string Nivel0;
   public string Nivel1;
   public string Nivel2;
   public string Nivel3;

    public Text text;

    public Chica chica;

    public UI ui;
    void Start()
    {
        StartCoroutine(Anim());
    }

    IEnumerator Anim()
    {
        // The checks run in order: 0 gives Nivel0 and 100, 2 gives Nivel1 and 75, 4 gives Nivel2
        // and 50, and 3 or anything from 4.5 up gives Nivel3 and 999.
        if (chica.nivel == 0)
        {
            texto = Nivel0;
            ui.max = 100;
        }
        else  if (chica.nivel == 2)
        {
            texto = Nivel1;
            ui.max = 75;
        }
        else  if (chica.nivel == 4)
        {
            texto = Nivel2;
            ui.max = 50;
        }
        else if (chica.nivel >= 4.5f)
        {
            texto = Nivel3;
            ui.max = 999;
        }
        else if (chica.nivel == 3)
        {
            texto = Nivel3;
            ui.max = 999;
        }

      

        text.text = string.Empty;
        for (int i = 0; i < texto.Length; i++)
        {
            // One character every 0.05 seconds, so a 40-character message takes about 2 seconds.
            text.text += texto[i];
            yield return new WaitForSeconds(.05f);
        }
    }
    }
