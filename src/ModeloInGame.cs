/*
 * Paints the target model on Start: each image takes the ContadorNivel colour for the code at its
 * index, and ComprobarGanar compares the player's pieces against these colours every frame.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ModeloInGame : MonoBehaviour {

    public List<Image> piezas; //componentes de imagen hijos en este script
    public ContadorNivel contadorNivel;

    // Use this for initialization
    void Start ()
    {
        contadorNivel = FindObjectOfType<ContadorNivel>();

        // Bounded by the image count, so contadorNivel.piezas needs at least as many entries; code
        // 3 gives color03, 6 gives colorBlanco, and codes outside 1 to 6 leave the colour
        // unchanged.
        for (int i = 0; i < piezas.Count; i++)
        {
            if (contadorNivel.piezas[i] == 1)
            {
                piezas[i].color = contadorNivel.color01;
            }
            if (contadorNivel.piezas[i] == 2)
            {
                piezas[i].color = contadorNivel.color02;
            }
            if (contadorNivel.piezas[i] == 3)
            {
                piezas[i].color = contadorNivel.color03;
            }
            if (contadorNivel.piezas[i] == 4)
            {
                piezas[i].color = contadorNivel.color04;
            }
            if (contadorNivel.piezas[i] == 5)
            {
                piezas[i].color = contadorNivel.color05;

            }
            if (contadorNivel.piezas[i] == 6)
            {
                piezas[i].color = contadorNivel.colorBlanco;

            }

        }
    }

    // Update is called once per frame
    void Update ()
    {

    }
	
}
