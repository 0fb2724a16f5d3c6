/*
 * Each level button tints its preview pieces and stars from saved progress and adds its stars to
 * the shared ContadorEstrellas total. When pressed, it hands its layout and move limits to the
 * ContadorNivel found in the scene and then loads the game scene.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Niveles : MonoBehaviour
{
    public ContadorNivel contadorNivel;
    ContadorEstrellas contadorEstrellas;

    public Image estrella01;
    public Image estrella02;
    public Image estrella03;

    public int contador;

    public int contadorMovs01;
    public int contadorMovs02;
    /// <summary>
    /// Piece codes 1 to 5 pick color01 to color05 and 6 picks colorBlanco. Any other value leaves
    /// that image's color unchanged, and indexes line up with piezas.
    /// </summary>
    public List<int> numeroPiezas;
    public List<Image> piezas;

    public int numeroDeEstrellas;

    public ManagerNiveles manager;

    // Start is called before the first frame update
    void Start()
    {
        

        contadorNivel = FindObjectOfType<ContadorNivel>();
        contadorEstrellas = FindObjectOfType<ContadorEstrellas>();
        manager = FindObjectOfType<ManagerNiveles>();

        // Reads the value saved under this level's number; 0, the default, means the level was
        // never completed.
        numeroDeEstrellas = PlayerPrefs.GetInt(contador.ToString(), 0);

        for(int i = 0 ; i < numeroPiezas.Count ; i++)
        {
            if(numeroPiezas[i] == 1)
            {
                piezas[i].color = contadorNivel.color01;
            }
            if (numeroPiezas[i] == 2)
            {
                piezas[i].color = contadorNivel.color02;
            }
            if (numeroPiezas[i] == 3)
            {
                piezas[i].color = contadorNivel.color03;
            }
            if (numeroPiezas[i] == 4)
            {
                piezas[i].color = contadorNivel.color04;
            }
            if (numeroPiezas[i] == 5)
            {
                piezas[i].color = contadorNivel.color05;
            }
            if (numeroPiezas[i] == 6)
            {
                piezas[i].color = contadorNivel.colorBlanco;
            }
        }

        if(numeroDeEstrellas >= 1)
        {
            estrella01.color = contadorNivel.colorestrella;

            contadorEstrellas.totalStars += 1;
        }

        // The saved value is compared against the move limits. For example, a saved 8 with
        // contadorMovs01 at 10 and contadorMovs02 at 6 lights estrella01 and estrella03 but not
        // estrella02, which adds 2 to totalStars.
        if(numeroDeEstrellas <= contadorMovs01 && numeroDeEstrellas != 0)
        {
            estrella03.color = contadorNivel.colorestrella;

            contadorEstrellas.totalStars += 1;
        }

        if (numeroDeEstrellas <= contadorMovs02 && numeroDeEstrellas != 0)
        {
            estrella02.color = contadorNivel.colorestrella;

            // Only the contadorMovs02 check marks the button itself as completed.
            this.gameObject.GetComponent<Image>().color = contadorNivel.colorNivelcompletado;

            contadorEstrellas.totalStars += 1;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void aInGame()
    {
        if (manager.contadorSonido == 0)
        {
            manager.audio.Play();
        }


        for (int i = 0; i < numeroPiezas.Count; i++)
        {
            // Writes by index, so contadorNivel.piezas must already hold at least as many entries
            // as numeroPiezas.
            contadorNivel.piezas[i] = numeroPiezas[i];
        }

        contadorNivel.contador = contador;

        contadorNivel.movs01 = contadorMovs01;
        contadorNivel.movs02 = contadorMovs02;
        SceneManager.LoadScene(2);
    }
}
