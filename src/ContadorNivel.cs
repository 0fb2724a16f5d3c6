using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Persistent holder of level colors, move limits, piece codes and music; a single copy survives
/// scene loads.
/// </summary>
public class ContadorNivel : MonoBehaviour
{
    public Color color01,color02,color03,color04,color05,colorBlanco,colorestrella, colorNivelcompletado;
    public int contador;
    public int movs01, movs02;
    public List<int> piezas;
    public AudioSource musica;
    public int contadorMusica;

    // Use this for initialization
    void Start()
    {
        // A stored "musica" value of 0, or no value at all, means music plays.
        contadorMusica = PlayerPrefs.GetInt("musica", 0);
        if (contadorMusica == 0)
        {
            musica.Play();
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    void Awake()
    {
        DontDestroyOnLoad(transform.gameObject);
        // Any copy beyond the first, as when a scene holding this object is reloaded, removes
        // itself; it hides at once, since Destroy waits for the frame's end and Start lookups
        // must find only the first.
        if (FindObjectsOfType(GetType()).Length > 1)
        {
            gameObject.SetActive(false);
            Destroy(gameObject);
        }
    }
}
