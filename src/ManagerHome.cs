/*
 * Drives the home menu: at Start it reads the "musica" and "sonido" flags from PlayerPrefs, where
 * 0 (also the default when unset) means enabled and 1 means muted, and tints the two toggle icons
 * to match. Button handlers then flip those flags, save them at once, and start or stop the music
 * source held by the ContadorNivel object found in the scene. The click AudioSource plays only
 * while the sound flag is 0. Other handlers load the first level scene, quit, open store pages, or
 * show and hide the premium panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ManagerHome : MonoBehaviour
{
    public AudioSource audio;

    /// <summary>
    /// Cached toggle states, kept in sync with PlayerPrefs by Musica and Sonido so they survive
    /// scene loads and restarts.
    /// </summary>
    int contadorMusica;
    int contadorSonido;

    public Image sonido;
    public Image musica;

    public ContadorNivel contadorNivel;

    public GameObject cartelPremium;

    // Start is called before the first frame update
    void Start()
    {
        contadorNivel = FindObjectOfType<ContadorNivel>();

        contadorMusica = PlayerPrefs.GetInt("musica", 0);
        contadorSonido = PlayerPrefs.GetInt("sonido", 0);

        if (contadorSonido == 1)
        {
            // Every branch uses the same blue tint and changes only alpha: 0.5 greys the icon out
            // for muted, and 1 shows it as active.
            sonido.color = new Color(0.345f, 0.50196f, 0.8745f, 0.5f);
        }
        else
        {
            sonido.color = new Color(0.345f, 0.50196f, 0.8745f, 1f);
        }

        if (contadorMusica == 1)
        {
            musica.color = new Color(0.345f, 0.50196f, 0.8745f, 0.5f);
        }
        else
        {
            musica.color = new Color(0.345f, 0.50196f, 0.8745f, 1f);
        }

        cartelPremium.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        

    }

    public void AJugar()
    {
        SceneManager.LoadScene(1);

        if(contadorSonido == 0)
        {
            audio.Play();
        }
    }

    public void Cerrar()
    {
        Application.Quit();
    }

    public void Musica()
    {
        if (contadorSonido == 0)
        {
            audio.Play();
        }

        if (contadorMusica == 0)
        {
            contadorMusica = 1;
            PlayerPrefs.SetInt("musica", contadorMusica);
            musica.color = new Color(0.345f, 0.50196f, 0.8745f, 0.5f);

        }
        else
        {
            contadorMusica = 0;
            PlayerPrefs.SetInt("musica", contadorMusica);
            musica.color = new Color(0.345f, 0.50196f, 0.8745f, 1f);
        }

        // Acts on the new value, so toggling from 0 to 1 stops the shared music and toggling from
        // 1 to 0 restarts it.
        if(contadorMusica == 0)
        {
            contadorNivel.musica.Play();
        }
        else
        {
            contadorNivel.musica.Stop();
        }
        
    }

    public void Sonido()
    {

        if (contadorSonido == 0)
        {
            contadorSonido = 1;
            PlayerPrefs.SetInt("sonido", contadorSonido);
            sonido.color = new Color(0.345f, 0.50196f, 0.8745f, 0.5f);
            
        }
        else
        {
            contadorSonido = 0;
            PlayerPrefs.SetInt("sonido", contadorSonido);
            sonido.color = new Color(0.345f, 0.50196f, 0.8745f, 1f);
          
        }

        // Checked after the flip, so turning sound back on gives an audible click while muting
        // stays silent.
        if (contadorSonido == 0)
        {
            audio.Play();
        }

    }

    public void Rate()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.colorgame&hl=es");
    }

    public void CerrarPremium()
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

    public void Kubos()
    {
        Application.OpenURL("market://details?id=com.example.othergame");
    }
}
