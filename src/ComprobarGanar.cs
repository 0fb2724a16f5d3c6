using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each frame compares the player's pieces with the model, then on a match saves the best move
/// count and shows the win panel and stars.
/// </summary>
public class ComprobarGanar : MonoBehaviour {

    public ContadorNivel contadorNivel; //referencia al script que señala el número de nivel
    public ModeloInGame modelo; //referencia al array del la pieza objetivo
    public List<Image> piezas; //componentes de imagen hijos en este script
    public List<bool> iguales;//booleanos para cada pieza i si es igual en componentes
    public int contadorIguales;
    public GameObject casco01, casco02, cinturon01, cinturon02;//gameobjects donde cada color se va desactivando cuando es el correcto, si está algun color aún en alguno de ellos, no se acaba el nivel
    public GameObject panelGanado, panelGanadoBlanco;//panel que sale de felicitación
    public GameObject panelRate;
    public bool heGanado;//booleano de si se ha ganado
    public int movsFinal;// movimientos del nivel en el animator según el contador de nivel
    public Text movimientosText;//texto que saldrá del panel de felicitación
    public ManagerInGame manager;
    public Image estrella01, estrella02, estrella03;

    private bool estrella1, estrella2, estrella3;

    public GameObject cartelAyuda;

    public GameObject cartelSolucion;


    ///Sonido cuando ganar

    public AudioSource audio;
    public int contadorSonido;
    public bool haSonado;

    public AudioSource audio2;
    public int sonar;


    // Use this for initialization
    void Start () {
        sonar = 0;

        contadorSonido = PlayerPrefs.GetInt("sonido", 0);
        contadorNivel = FindObjectOfType<ContadorNivel>();
        // Best saved move count for this level, keyed by the level number as text; 0 means none
        // saved yet.
        movsFinal = PlayerPrefs.GetInt(contadorNivel.contador.ToString(), 0);
        panelGanado.SetActive(false);
        movimientosText.text = string.Empty;

        estrella01.GetComponent<Shadow>().enabled = false;
        estrella01.GetComponent<Outline>().enabled = false;

        estrella02.GetComponent<Shadow>().enabled = false;
        estrella02.GetComponent<Outline>().enabled = false;

        estrella03.GetComponent<Shadow>().enabled = false;
        estrella03.GetComponent<Outline>().enabled = false;

    }
	
	// Update is called once per frame
	void Update () {

        //si cada imagen de piezas i es igual que el color del modelo i, guarda true en bool i
        for (int i = 0; i < piezas.Count; i++)
        {
            // Indexes both lists with the same i, so modelo.piezas needs at least as many entries
            // as piezas.
            if (piezas[i].color == modelo.piezas[i].color)
            {
                iguales[i] = true;
            }
            else
            {
                iguales[i] = false;
            }//else

            ///activa bool de ganado si todas las bool de iguales son true y los gamaobjects de los color blanco cuando hay casco o cinturón son false
            if (iguales[0] == true && iguales[1] == true &&
                iguales[2] == true && iguales[3] == true && iguales[4] == true &&
                iguales[5] == true && iguales[6] == true && iguales[7] == true &&
                iguales[8] == true && iguales[9] == true && iguales[10] == true &&
                iguales[11] == true && iguales[12] == true && iguales[13] == true &&
                iguales[14] == true && iguales[15] == true && 
                casco01.activeSelf == false && casco02.activeSelf == false && 
                cinturon01.activeSelf == false && cinturon02.activeSelf == false)
            {
                heGanado = true;
            }//if
            else
            {
                heGanado = false;
            }//else
        }//for

        ///si ganas

        if (heGanado == true)
        {
            //obtener movimiento menor

            if (manager.numeroDeMovs < movsFinal || movsFinal == 0)
            {

                // Saves only a lower count or a first result; 12 moves replaces a stored 15, 18
                // does not.
                PlayerPrefs.SetInt(contadorNivel.contador.ToString(), manager.numeroDeMovs);


            }

            //boton ayuda desaparece
            cartelSolucion.SetActive(false);
            cartelAyuda.SetActive(false);
            //panel ganado sale
            StartCoroutine(PanelGanado());
            //estrellas
            StartCoroutine(EstrellasGanado());
        }//if


    }//update

    //corrutina para que el panel de ganado aparezca a 1 segundo
    IEnumerator PanelGanado()
    {
        yield return new WaitForSeconds(1f);

        // A stored "sonido" value of 0 means sound effects are on.
        if (contadorSonido == 0 && haSonado == false)
        {

            audio.Play();

            haSonado = true;

        }

        panelGanado.SetActive(true);
        // Fixed offset for the white win panel each time the panel appears.
        panelGanadoBlanco.transform.localPosition = new Vector3(0, -53, 0);
        //pongo en el texto movimientosText un texto dinamico
        movimientosText.text = "Moves: " + manager.numeroDeMovs;
        yield return new WaitForSeconds(1f);
    }
    IEnumerator EstrellasGanado()
    {

        // Waits past the panel's one-second delay so the stars appear after the panel.
        yield return new WaitForSeconds(2.5f);

        // The first star is always awarded on a win.
        estrella01.color = contadorNivel.colorestrella;

        estrella01.GetComponent<Shadow>().enabled = true;
        estrella01.GetComponent<Outline>().enabled = true;

        if(estrella1 == false)
        {
            estrella01.GetComponent<Animation>().Play();
            estrella1 = true;
        }
        

        if (manager.numeroDeMovs <= movsFinal)
        {
            PlayerPrefs.SetInt(contadorNivel.contador.ToString(), manager.numeroDeMovs);
        }

        if (contadorSonido == 0 && sonar == 0)
        {

            audio2.Play();
            sonar = 1;
        }

        // movs02 sets the two-star limit; movs01 the three-star limit, so movs01 should be the
        // smaller of the two.
        if (manager.numeroDeMovs <= contadorNivel.movs02)
        {
            yield return new WaitForSeconds(.8f);

            estrella02.color = contadorNivel.colorestrella;
            estrella02.GetComponent<Shadow>().enabled = true;
            estrella02.GetComponent<Outline>().enabled = true;
            if (estrella2 == false)
            {
                estrella02.GetComponent<Animation>().Play();
                estrella2 = true;
            }

            // sonar advances 0, 1, 2, 3 so each star's sound plays once and in order.
            if (contadorSonido == 0 && sonar == 1)
            {

                audio2.Play();
                sonar = 2;

            }

        }
        if (manager.numeroDeMovs <= contadorNivel.movs01)
        {
            yield return new WaitForSeconds(.8f);

            estrella03.color = contadorNivel.colorestrella;
            estrella03.GetComponent<Shadow>().enabled = true;
            estrella03.GetComponent<Outline>().enabled = true;
            if (estrella3 == false)
            {
                estrella03.GetComponent<Animation>().Play();
                estrella3 = true;

                // The rating prompt appears only on three-star wins of levels 18, 40 and 60, once,
                // so that No keeps it hidden.
                if(contadorNivel.contador == 18 || contadorNivel.contador == 40 || contadorNivel.contador == 60)
                {
                    panelRate.SetActive(true);
                }
            }

            if (contadorSonido == 0 && sonar == 2)
            {

                audio2.Play();
                sonar = 3;

            }

        }





    }
}
