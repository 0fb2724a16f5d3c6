/*
 * Builds an on-screen hint showing the step-by-step solution for the current level. When the
 * component starts, it finds the ContadorNivel in the scene. Pistas then reads its contador value
 * once, picks the block whose number matches (1 to 60), and clones the listed prefabs into lista
 * in solution order. A final loop moves each clone under the solucion object and lays them out
 * left to right in up to three rows of small icons. Nothing is rebuilt later: Update is empty, so
 * a change to contador after Start does not change the hint.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity calls Start once, before the first frame, and Start is the only entry point here that does
/// any work.
/// </summary>
public class Solucion : MonoBehaviour
{
	//ContadorNivel para la enseñanza de previa solución
	public ContadorNivel contadorNivel;
	//GameObjects y GameObject manchasPintura génico.
	public GameObject ManchaPinturaRojo, ManchaPinturaVerde, ManchaPinturaAzul, ManchaPinturaMorado, ManchaPinturaAmarillo, ManchaPinturaGris, CascoVertOn, CascoVertOff, CascoHorOn, CascoHorOff, cinturonVerOn, cinturonVerOff, cinturonHorOn, cinturonHorOff;
	public Canvas canvas;
	/// <summary>
	/// Parent for every cloned step. The layout positions below are local to this transform, so
	/// moving or scaling it moves and scales the whole hint. It has to be assigned before Start
	/// when the level has any steps, because the loop reads its transform for each clone.
	/// </summary>
	public GameObject solucion;
	//Lista generada donde se guarda la solución.
	List<GameObject> lista;
	/// <summary>
	/// Order matters here: the list has to exist and contadorNivel has to be found before Pistas
	/// runs, since Pistas reads contador and adds to lista straight away.
	/// </summary>
	void Start()
    {
		// Created fresh in Start, so the list only ever holds the clones for one level.
		lista = new List<GameObject>();
		// FindObjectOfType returns null when no active ContadorNivel exists. The first contador
		// check in Pistas would then throw, and no hint is built.
		contadorNivel = FindObjectOfType<ContadorNivel>();
		// Called only here, so the hint shown is fixed for the life of this component.
		Pistas();
	}

	// Update is called once per frame
	void Update()
    {}

	//Metodo que contiene los pasos de la solución.
	void Pistas()
	{
		//Nivel 1
		if(contadorNivel.contador == 1)
        {
			// Each block below is its own if rather than an else-if, but each compares contador
			// with a different constant, so at most one block adds anything. A value outside 1 to
			// 60 matches none, which leaves lista empty and gives the layout loop nothing to
			// place. Within a block, the order of the Add calls is the order the hint shows. Here
			// four steps fill indices 0 to 3, at x = -150, -120, -90 and -60 on the top row.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOff));
        }
		//Nivel 2
		if (contadorNivel.contador == 2)
		{
			// Same shape as the previous block, with four steps in the same four top-row slots,
			// but it uses the horizontal casco pair and puts green instead of blue between its On
			// and Off.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoHorOff));
		}
		//Nivel 3
		if (contadorNivel.contador == 3)
		{
			// Again four top-row steps. Here the vertical cinturon pair takes the place of the
			// casco pair, with blue as the paint between its On and Off.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 4
		if (contadorNivel.contador == 4)
		{
			// Seven steps, all on the top row; the last sits at x = -150 + 30 × 6 = 30. The first
			// four are exactly the steps of the level 2 block, followed by a CascoVertOn, blue,
			// CascoVertOff group.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOff));
		}
		//Nivel 5
		if (contadorNivel.contador == 5)
		{
			// Six steps, indices 0 to 5, the last at x = 0. The cinturon pairs are nested:
			// vertical On, horizontal On, blue, then horizontal Off before vertical Off.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 6
		if (contadorNivel.contador == 6)
		{
			// Ten steps fill the top row exactly, from x = -150 to x = 120; an eleventh would
			// start the second row. CascoHorOn and CascoHorOff each appear twice, and each Add
			// makes its own clone, so the same prefab shows as two separate icons.
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
		}
		//Nivel 7
		if (contadorNivel.contador == 7)
		{
			// Seven top-row steps. This is the first block that opens with a piece rather than a
			// paint: three On steps come before the single blue paint, and the three Off steps
			// follow in the same order the pieces were opened.
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 8
		if (contadorNivel.contador == 8)
		{
			// Seven top-row steps ending at x = 30. A paint comes before each of the two cinturon
			// On steps, and blue comes before both Off steps.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 9
		if (contadorNivel.contador == 9)
		{
			// Eleven steps, the first block longer than one row. Indices 0 to 9 fill the top row,
			// and index 10, the final cinturonVerOff, wraps to the start of the second row at
			// (-150, 45).
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 10
		if (contadorNivel.contador == 10)
		{
			// Seven top-row steps. The two horizontal pairs overlap instead of nesting:
			// CascoHorOff comes after cinturonHorOn but before cinturonHorOff.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 11
		if (contadorNivel.contador == 11)
		{
			// Twelve steps. Indices 0 to 9 fill the top row, then cinturonVerOff and
			// cinturonHorOff sit at x = -150 and -120 on the second row. Blue is added twice, as
			// two separate clones.
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 12
		if (contadorNivel.contador == 12)
		{
			// Fifteen steps. The casco group closes fully at indices 8 and 9, and the cinturon
			// group from cinturonVerOn to cinturonVerOff then fills indices 10 to 14 on the second
			// row, from x = -150 to x = -30.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 13
		if (contadorNivel.contador == 13)
		{
			// Six top-row steps. This is the first block to use ManchaPinturaMorado, which it adds
			// twice: once inside the vertical cinturon pair and once inside the horizontal one.
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 14
		if (contadorNivel.contador == 14)
		{
			// Seven top-row steps. This is the first block to use ManchaPinturaAmarillo, and it
			// opens with it. The two cinturon pairs run one after the other rather than nested.
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 15
		if (contadorNivel.contador == 15)
		{
			// Thirteen steps. Indices 10 to 12 go to the second row: red at x = -150,
			// cinturonHorOff at -120 and CascoHorOff at -90. The CascoHor pair is opened and
			// closed twice, each time as new clones.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
		}
		//Nivel 16
		if (contadorNivel.contador == 16)
		{
			// Nine steps, indices 0 to 8, the last (CascoVertOff) at x = 90. The vertical casco
			// pair encloses every other step, from the blue paint to cinturonVerOff.
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
		}
		//Nivel 17
		if (contadorNivel.contador == 17)
		{
			// Seven top-row steps: red, then a vertical casco pair around green, then a horizontal
			// cinturon pair around purple, ending at x = 30.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 18
		if (contadorNivel.contador == 18)
		{
			// Nine steps ending at x = 90. The vertical casco pair around blue closes before
			// CascoHorOn opens, and the cinturonVer pair around green sits inside that horizontal
			// casco pair.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
		}
		//Nivel 19
		if (contadorNivel.contador == 19)
		{ 
			// Ten steps fill the top row exactly. The CascoVert pair around green appears twice.
			// The second time it sits inside the horizontal cinturon pair, which opens at index 4
			// and closes at index 9.
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 20
		if (contadorNivel.contador == 20)
		{
			// Twelve steps. The last two, cinturonVerOff and cinturonHorOff, land on the second
			// row at x = -150 and -120. The two casco pairs each wrap blue, one after the other.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 21
		if (contadorNivel.contador == 21)
		{ 
			// Nine steps from x = -150 to 90, opening with purple. Both cinturon pairs are opened
			// first and closed last, around a vertical casco pair that holds red.
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 22
		if (contadorNivel.contador == 22)
		{
			// Sixteen steps: ten on the top row, then indices 10 to 15 on the second, starting
			// with cinturonVerOn and ending with cinturonHorOff at x = 0. CascoVert opens twice
			// while CascoHorOn stays open from index 4 to index 9.
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 23
		if (contadorNivel.contador == 23)
		{
			// Twelve steps, with cinturonHorOff and cinturonVerOff on the second row at x = -150
			// and -120. cinturonHorOn is added at indices 1 and 7, while the vertical cinturon
			// pair stays open from index 3 to index 11.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 24
		if (contadorNivel.contador == 24)
		{
			// Six steps ending at x = 0. The two pairs overlap: the horizontal cinturon opens,
			// then the vertical casco, and the cinturon closes before the casco does.
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoVertOff));
		}
		//Nivel 25
		if (contadorNivel.contador == 25)
		{
			// Seven top-row steps. Both cinturon pairs stay open together over the final blue
			// paint, and they close in the order they were opened, horizontal first.
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 26
		if (contadorNivel.contador == 26)
		{
			// Fifteen steps. Indices 10 to 14 on the second row hold CascoHorOn, red,
			// cinturonVerOff, CascoHorOff and cinturonHorOff, from x = -150 to -30. Both
			// horizontal pairs are opened twice.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 27
		if (contadorNivel.contador == 27)
		{
			// Eleven steps. The last, CascoVertOff at index 10, sits alone on the second row at
			// (-150, 45). The vertical casco pair spans indices 3 to 10 and encloses the second
			// CascoHor pair.
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
		}
		//Nivel 28
		if (contadorNivel.contador == 28)
		{
			// Nine steps ending at x = 90. CascoVertOn at index 0 is closed at index 3, before the
			// horizontal cinturon it overlaps closes at index 5.
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 29
		if (contadorNivel.contador == 29) 
		{
			// Ten steps fill the top row. The vertical and horizontal casco pairs close at indices
			// 6 and 7, while cinturonVerOn, opened at index 5, closes last at index 9.
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 30
		if (contadorNivel.contador == 30)
		{
			// Ten steps fill the top row. Red is added twice, at indices 2 and 7, as separate
			// clones. The horizontal cinturon, opened at index 3, is the last to close.
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 31
		if (contadorNivel.contador == 31)
		{
			// Twelve steps, the final two Off steps on the second row. The CascoVert pair is used
			// twice: first around green, then around red inside both cinturon pairs.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 32
		if (contadorNivel.contador == 32)
		{
			// Twelve steps. Index 10 is cinturonHorOff and index 11 is CascoVertOff, both on the
			// second row. Green appears twice, and CascoHor opens twice.
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
		}
		//Nivel 33
		if (contadorNivel.contador == 33)
		{
			// Thirteen steps. Indices 10 to 12 on the second row are red, CascoVertOff and
			// cinturonHorOff. Red is added three times, at indices 0, 4 and 10.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 34
		if (contadorNivel.contador == 34)
		{
			// Thirteen steps. Indices 10 to 12 on the second row are red, CascoVertOff and
			// cinturonVerOff. The vertical cinturon opens at index 4 and stays open to the end.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 35
		if (contadorNivel.contador == 35)
		{
			// Nine steps ending at x = 90. Purple is the only paint added after the casco pair and
			// the horizontal cinturon pair have both closed.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 36
		if (contadorNivel.contador == 36)
		{
			// Sixteen steps. The top row holds only the casco group, and indices 10 to 15 on the
			// second row hold only cinturon steps and paints, from cinturonVerOn at x = -150 to
			// cinturonHorOff at x = 0.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 37
		if (contadorNivel.contador == 37)
		{
			// Ten steps fill the top row. Yellow is added twice: once inside the horizontal
			// cinturon pair, and once inside the CascoVert pair nested in the vertical cinturon.
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 38
		if (contadorNivel.contador == 38)
		{
			// Thirteen steps. Indices 10 to 12 on the second row are green, CascoVertOff and
			// cinturonHorOff. CascoVert opens twice, at indices 4 and 9.
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 39
		if (contadorNivel.contador == 39)
		{
			// Twenty-five steps; this is the first block to reach the third row, where indices 20
			// to 24 sit at y = 12 from x = -150 to -30. It is also the first to use
			// ManchaPinturaGris, at index 22, placed at (-90, 12). CascoVertOn is added four
			// times.
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaGris));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 40
		if (contadorNivel.contador == 40)
		{
			// Thirteen steps. Purple is added at index 2 and again at index 11, which sits on the
			// second row at x = -120, between cinturonHorOff and cinturonVerOff.
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 41
		if (contadorNivel.contador == 41)
		{
			// Twenty-two steps: two full rows, then CascoVertOff and cinturonHorOff at (-150, 12)
			// and (-120, 12). Gray is added at indices 8 and 16, and cinturonVerOn is opened
			// twice.
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaGris));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaGris));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 42
		if (contadorNivel.contador == 42)
		{
			// Nineteen steps. The second row holds indices 10 to 18 and ends at x = 90 with
			// cinturonVerOff, closing the pair opened at index 8. Purple, green and blue are each
			// added twice.
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 43
		if (contadorNivel.contador == 43)
		{
			// Fifteen steps. Indices 10 to 14 on the second row run from blue to cinturonVerOff,
			// closing the casco pairs and both cinturon pairs.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 44
		if (contadorNivel.contador == 44)
		{
			// Eighteen steps; the second row holds indices 10 to 17 and ends at x = 60. Red is
			// added three times, at indices 4, 7 and 11, and cinturonVerOn is opened twice.
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 45
		if (contadorNivel.contador == 45)
		{
			// Twenty-nine steps. The third row holds indices 20 to 28 and ends at (90, 12) with
			// cinturonVerOff. CascoHorOn is added four times, each time as a new clone.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 46
		if (contadorNivel.contador == 46)
		{
			// Seventeen steps; the last, cinturonHorOff at index 16, sits at (30, 45).
			// cinturonVerOn opens twice, at indices 1 and 11.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 47
		if (contadorNivel.contador == 47)
		{
			// Twenty-one steps. Index 20, cinturonVerOff, sits alone on the third row at (-150,
			// 12). Green is added three times.
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 48
		if (contadorNivel.contador == 48)
		{
			// Thirty steps: three rows of ten, the last at (120, 12). CascoVertOn is added five
			// times, so five separate clones of that prefab are on screen.
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 49
		if (contadorNivel.contador == 49)
		{
			// Twenty-three steps. Indices 20 to 22 on the third row are cinturonVerOff,
			// CascoVertOff and CascoHorOff, at x = -150, -120 and -90. Yellow is added three
			// times.
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
		}
		//Nivel 50
		if (contadorNivel.contador == 50)
		{
			// Sixteen steps. The second row runs from cinturonHorOff at x = -150 to cinturonVerOff
			// at x = 0, which closes the pair opened at index 7.
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 51
		if (contadorNivel.contador == 51)
		{
			// Twenty-three steps. The third row holds CascoHorOff, cinturonHorOff and
			// cinturonVerOff at x = -150, -120 and -90. cinturonVerOn opens at indices 4 and 17.
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 52
		if (contadorNivel.contador == 52)
		{
			// Twenty-eight steps. The third row holds indices 20 to 27 and ends with
			// cinturonHorOff at (60, 12). CascoHorOn, blue and yellow are each added three times.
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 53
		if (contadorNivel.contador == 53)
		{
			// Twenty-two steps; the last two, cinturonVerOff and cinturonHorOff, sit on the third
			// row at x = -150 and -120. Purple and yellow are each added twice, and green three
			// times.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 54
		if (contadorNivel.contador == 54)
		{
			// Fifteen steps; the second row runs from CascoVertOn at x = -150 to cinturonVerOff at
			// x = -30. Purple is added twice, at indices 1 and 5.
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 55
		if (contadorNivel.contador == 55)
		{
			// Twenty-six steps. The third row holds indices 20 to 25, from CascoHorOn at x = -150
			// to cinturonHorOff at x = 0.
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 56
		if (contadorNivel.contador == 56)
		{
			// Twenty-two steps, with cinturonVerOff and cinturonHorOff on the third row at x =
			// -150 and -120. Yellow is added three times and purple twice.
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 57
		if (contadorNivel.contador == 57)
		{
			// Twenty-five steps. The third row runs from gray at (-150, 12) to cinturonHorOff at
			// (-30, 12). Gray is added twice, at indices 7 and 20.
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaGris));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaGris));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 58
		if (contadorNivel.contador == 58)
		{
			// Twenty-four steps. The third row holds indices 20 to 23, from CascoVertOff at x =
			// -150 to cinturonVerOff at x = -60.
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
		}
		//Nivel 59
		if (contadorNivel.contador == 59)
		{
			// Thirty-one steps, the longest block. Rows one and two hold ten each, and the third
			// row holds eleven, indices 20 to 30. The last, cinturonHorOff, sits at (150, 12),
			// which is the highest index the layout loop places, and no other block reaches it.
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAzul));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}
		//Nivel 60
		if (contadorNivel.contador == 60)
		{
			// Twenty-eight steps, ending with cinturonHorOff at (60, 12). Purple is added three
			// times. Gray is added twice: at index 18, placed at (90, 45), and at index 21, placed
			// at (-120, 12).
			lista.Add((GameObject)Instantiate(ManchaPinturaRojo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOn));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaAmarillo));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaVerde));
			lista.Add((GameObject)Instantiate(cinturonHorOn));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaGris));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaGris));
			lista.Add((GameObject)Instantiate(CascoHorOn));
			lista.Add((GameObject)Instantiate(ManchaPinturaMorado));
			lista.Add((GameObject)Instantiate(CascoHorOff));
			lista.Add((GameObject)Instantiate(CascoVertOff));
			lista.Add((GameObject)Instantiate(cinturonVerOff));
			lista.Add((GameObject)Instantiate(cinturonHorOff));
		}

		//Se recorre la lista para ejecutar cada paso de la solución.
		for (int i = 0; i < lista.Count; i++)
        {
			// SetParent with a single argument keeps each clone's world position, but the lines
			// that follow overwrite localPosition and localScale. Reparenting has to come first so
			// those local values are measured in the space of solucion.
			lista[i].transform.SetParent(solucion.transform);
			//Se dibujan en pantalla en función de su tamaño asegurando que caben. 3 lineas.
			if (i < 10)
			{
				// Top row: icons are 30 units apart starting at x = -150, so i = 0 sits at -150
				// and i = 9 at 120, all at height 78.
				lista[i].transform.localPosition = new Vector3(-150 + 30 * i, 78, 0);
			}
			else if (i < 20)
            {
				// Second row, 33 units lower at y = 45. Subtracting 10 restarts the column, so i =
				// 10 lands at x = -150 and i = 19 at x = 120.
				lista[i].transform.localPosition = new Vector3(-150 + 30 * (i-10), 45,0);
			}
			else if (i < 31)
			{
				// Third row at y = 12, which takes up to eleven icons, one more than each row
				// above; i = 30 sits at x = 150. A step at index 31 or later matches no branch and
				// keeps the local position left by the reparenting.
				lista[i].transform.localPosition = new Vector3(-150 + 30 * (i-20), 12, 0);
			}
			//Se le asigna su tamaño.
			lista[i].transform.localScale = new Vector3(0.8f, 0.8f, 1);
        }


	}
}
