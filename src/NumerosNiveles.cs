/*
 * Holds Inspector-set integer lists, sixty per-level ones plus numero1 and numero2; Start and
 * Update are empty, so the class stores data without acting on it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class NumerosNiveles : MonoBehaviour {

    /// <summary>
    /// One list per level, nivel1 to nivel60; no code in this class reads or changes them.
    /// </summary>
    public List<int> nivel1,
        nivel2,nivel3,nivel4, nivel5,
        nivel6, nivel7, nivel8, nivel9, nivel10,
        nivel11, nivel12, nivel13, nivel14, nivel15,
        nivel16, nivel17, nivel18, nivel19, nivel20,
        nivel21, nivel22, nivel23, nivel24, nivel25,
        nivel26, nivel27, nivel28, nivel29, nivel30,
        nivel31, nivel32, nivel33, nivel34, nivel35,
        nivel36, nivel37, nivel38, nivel39, nivel40,
        nivel41, nivel42, nivel43, nivel44, nivel45,
        nivel46, nivel47, nivel48, nivel49, nivel50,
        nivel51, nivel52, nivel53, nivel54, nivel55,
        nivel56, nivel57, nivel58, nivel59, nivel60;

    public List<int> numero1, numero2;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
