using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Level scene manager: the move count, the sounds, and the helmet and belt that the player puts
/// on and takes off to shield the pieces under them.
/// </summary>
public class ManagerInGame : MonoBehaviour
{
    public int numeroDeMovs;

    public AudioSource audio;
    public AudioSource audio2;

    public int contadorSonido;

    public bool cascohorpuesto, cascoverpuesto, cinturonhorpuesto, cinturonverpuesto;

    //casco horizontal y vertical, cinturón horizontal y vertical
    public GameObject casco01, casco02, cinturon01, cinturon02;

    // Start is called before the first frame update
    void Start()
    {
        contadorSonido = PlayerPrefs.GetInt("sonido", 0);
    }

    public void CascoHorizontal()
    {
        cascohorpuesto = Poner(casco01, cascohorpuesto);
    }

    public void CascoVertical()
    {
        cascoverpuesto = Poner(casco02, cascoverpuesto);
    }

    public void CinturonHorizontal()
    {
        cinturonhorpuesto = Poner(cinturon01, cinturonhorpuesto);
    }

    public void CinturonVertical()
    {
        cinturonverpuesto = Poner(cinturon02, cinturonverpuesto);
    }

    public void AtrasInGame()
    {
        if (contadorSonido == 0)
        {
            audio.Play();
        }

        SceneManager.LoadScene(1);
    }

    //pone el bloqueador si está quitado y lo quita si está puesto; no cuenta como movimiento
    bool Poner(GameObject bloqueador, bool puesto)
    {
        if (contadorSonido == 0)
        {
            audio.Play();
        }

        bloqueador.SetActive(!puesto);
        return !puesto;
    }
}
