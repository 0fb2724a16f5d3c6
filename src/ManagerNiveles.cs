/*
 * Runs the level-select screen by paging a strip of level buttons left and right across five
 * pages, and can return to the home scene. The sound flag is read from PlayerPrefs once at Start,
 * and level buttons read it here through contadorSonido and audio.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ManagerNiveles : MonoBehaviour
{
    public Text numero;
    public GameObject packNivelesss;


    /// <summary>
    /// The current page, kept between 1 and 5 by the arrow handlers.
    /// </summary>
    public int numeroHoja;

    public AudioSource audio;

    public int contadorSonido;

    public GameObject cartelPremium;
    // Start is called before the first frame update
    void Start()
    {

        contadorSonido = PlayerPrefs.GetInt("sonido", 0);

        numeroHoja = 1;
        numero.text = numeroHoja.ToString();

        cartelPremium.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void AtrasNiveles()
    {

        if (contadorSonido == 0)
        {
            audio.Play();
        }

        SceneManager.LoadScene(0);
    }

    public void flechaMas()
    {
        if(numeroHoja <5)
        {
        numeroHoja ++;
        // Each page is 400 local units wide, so on page 3 the strip sits 800 units left of its
        // starting position.
        packNivelesss.transform.localPosition += new Vector3(-400, 0, 0);
        }
  
        // Runs even at a bound, so a press on page 5 only refreshes the label and plays the click.
        numero.text = numeroHoja.ToString();

        
        if (contadorSonido == 0)
        {
            audio.Play();
        }
        
    }

    public void flechaMenos()
    {
        if(numeroHoja >1)
        {
        numeroHoja -- ;
        packNivelesss.transform.localPosition += new Vector3(400, 0, 0);
        }

        numero.text = numeroHoja.ToString();

        if (contadorSonido == 0)
        {
            audio.Play();
        }
    }

    public void cerrarPremium()
    {
        cartelPremium.SetActive(false);
    }

    public void Premium()
    {
        cartelPremium.SetActive(true);

        cartelPremium.GetComponent<Animation>().Play();
    }

    public void IrAPremium()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.colorgamefull&hl=es");
    }
}
