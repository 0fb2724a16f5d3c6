using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows collected stars against the maximum, three per object tagged "level" found in the scene.
/// </summary>
public class ContadorEstrellas : MonoBehaviour {
    public List <Image> estrellas;
    public List <GameObject> levels = new List<GameObject> ();
    public ContadorNivel contadorNivel; //referencia al script que señala el número de nivel
    public int contadorEstrellas;
    public Text textoEstrellas;
    public int totalStars;

	// Use this for initialization
	void Start () {

        contadorNivel = FindObjectOfType<ContadorNivel>();

        foreach (GameObject level in GameObject.FindGameObjectsWithTag("level"))
        {
            levels.Add(level);
        }

        // Each level is worth three stars, so 20 tagged levels give a maximum of 60; totalStars is
        // summed by the Niveles buttons in their Start.
        textoEstrellas.text = totalStars+"/"+levels.Count*3 ;



    }
	
	// Update is called once per frame
	void Update () {

    }
}
