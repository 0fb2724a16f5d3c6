/*
 * Colors sixteen Image parts from one of six palette swatches, with four boolean flags on a
 * ManagerInGame deciding which parts each call may change. At Start the swatch Images take their
 * colors from a ContadorNivel found in the scene, and every part is reset to the first swatch's
 * color. Each public Pintar method plays a sound when the manager's contadorSonido is zero. While
 * comprobarGanar.heGanado is false, it also counts one move on the manager and repaints every part
 * whose guarding flags are all false. All six methods share one flag-to-part table and differ only
 * in the swatch they copy from, so the swatches hold level colors only after Start has run.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PaletasInGame : MonoBehaviour
{
    /// <summary>
    /// Start overwrites this with whatever FindObjectOfType returns, so a value set in the
    /// Inspector is not kept. A scene without a ContadorNivel leaves it null, and Start then throws
    /// on the first color read.
    /// </summary>
    public ContadorNivel contadorNivel;

    /// <summary>
    /// Swatch for the starting color: Start gives it colorBlanco and copies it onto every part, and
    /// PintarGris paints with it.
    /// </summary>
    public Image paleta00;
    /// <summary>
    /// Filled from color01 in Start and read by PintarRojo.
    /// </summary>
    public Image paleta01;
    /// <summary>
    /// Filled from color02 in Start and read by PintarVerde.
    /// </summary>
    public Image paleta02;
    /// <summary>
    /// Filled from color03 in Start and read by PintarAzul.
    /// </summary>
    public Image paleta03;
    /// <summary>
    /// Filled from color04 in Start and read by PintarMorada.
    /// </summary>
    public Image paleta04;
    /// <summary>
    /// Filled from color05 in Start and read by PintarAmarilla.
    /// </summary>
    public Image paleta05;

    /// <summary>
    /// Must hold at least sixteen Images, because every Pintar method writes indexes 0 to 15
    /// directly. A shorter list throws ArgumentOutOfRangeException partway through a repaint, after
    /// the move has already been counted. Entries past index 15 are touched only by the reset in
    /// Start.
    /// </summary>
    public List<Image> partes;

    /// <summary>
    /// Supplies the sound gate, the move counter numeroDeMovs and the flags cascohorpuesto,
    /// cascoverpuesto, cinturonhorpuesto and cinturonverpuesto. Unlike contadorNivel it is never
    /// looked up here, so it has to be assigned before any Pintar call.
    /// </summary>
    public ManagerInGame manager;
    /// <summary>
    /// Its heGanado flag freezes the board: once it is true, Pintar calls still play the sound but
    /// neither count a move nor repaint.
    /// </summary>
    public ComprobarGanar comprobarGanar;
    // Start is called before the first frame update
    void Start()
    {
        // Takes the first active ContadorNivel in the scene.
        contadorNivel = FindObjectOfType<ContadorNivel>();

        // The swatches are colored before the loop below, which copies paleta00's color. Colors
        // are read only once here, so later changes on ContadorNivel do not reach the swatches or
        // the parts.
        paleta00.color = contadorNivel.colorBlanco;
        paleta02.color = contadorNivel.color02;
        paleta03.color = contadorNivel.color03;
        paleta04.color = contadorNivel.color04;
        paleta05.color = contadorNivel.color05;
        paleta01.color = contadorNivel.color01;


        // Resets every entry of partes to the starting color, not just the sixteen the Pintar
        // methods address.
        for (int i = 0; i < partes.Count; i++)
        {
            partes[i].color = paleta00.color;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Copies paleta01's color, read at call time, onto each part that is not blocked. Each of the
    /// sixteen parts is guarded by a different combination of the four manager flags, and every
    /// combination from none to all four appears exactly once. A part changes only when all of its
    /// flags are false. Example: with only cascoverpuesto true, parts 2, 3, 6, 7, 10, 11, 14 and 15
    /// keep their color and the other eight take the new one.
    /// </summary>
    public void PintarRojo()
    {
        // The sound check sits outside the heGanado test, so the sound plays after a win too, and
        // also when no part changes.
        if (manager.contadorSonido == 0)
        {
            manager.audio2.Play();
        }
       
        // Once heGanado is true, this whole block is skipped: no move is counted and no part
        // changes.
        if (comprobarGanar.heGanado == false)
        {
            // The move is counted before any flag is checked, so a call where the flags block
            // fifteen of the sixteen parts still counts as one move.
            manager.numeroDeMovs ++;
            // Parts 0 to 7 all need cascohorpuesto false; while it is true, only parts 8 to 15 can
            // change.
            if(manager.cascohorpuesto == false)
                partes[0].color = paleta01.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonverpuesto == false)
                partes[1].color = paleta01.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[2].color = paleta01.color;
            if (manager.cascohorpuesto == false
                && manager.cascoverpuesto == false)
                partes[3].color = paleta01.color;
            // Parts 4 to 7 repeat the guards of parts 0 to 3 with cinturonhorpuesto added. Part 6
            // needs all four flags false, so it is the easiest part to block.
            if (manager.cascohorpuesto == false
                && manager.cinturonhorpuesto == false)
                partes[4].color = paleta01.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false)
                partes[5].color = paleta01.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[6].color = paleta01.color;
            if (manager.cascohorpuesto == false
                && manager.cascoverpuesto == false
                && manager.cinturonhorpuesto == false)
                partes[7].color = paleta01.color;

            // Parts 8 to 11 repeat the guards of parts 0 to 3, with cinturonhorpuesto in place of
            // cascohorpuesto.
            if (manager.cinturonhorpuesto == false)
                partes[8].color = paleta01.color;
            if (manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false)
                partes[9].color = paleta01.color;
            if (manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[10].color = paleta01.color;
            if (manager.cinturonhorpuesto == false
                && manager.cascoverpuesto == false)
                partes[11].color = paleta01.color;
            // Part 12 has no guard, so every call that gets past the heGanado test recolors it
            // whatever the flags are.
            partes[12].color = paleta01.color;
            // Parts 13 to 15 repeat the guards of parts 1 to 3 without cascohorpuesto.
            if (manager.cinturonverpuesto == false)
                partes[13].color = paleta01.color;
            if (manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[14].color = paleta01.color;
            if (manager.cascoverpuesto == false)
                partes[15].color = paleta01.color;

        }

    }

    /// <summary>
    /// Uses the same sound gate, move count and part guards as PintarRojo but paints with paleta03.
    /// Any change to a guard has to be made in all six Pintar methods for them to keep painting the
    /// same parts.
    /// </summary>
    public void PintarAzul()
    {
        if (manager.contadorSonido == 0)
        {
            manager.audio2.Play();
        }

        if (comprobarGanar.heGanado == false)
        {
            // One move per call, counted before the flags are checked, as in the other Pintar
            // methods.
            manager.numeroDeMovs++;
            if (manager.cascohorpuesto == false)
                partes[0].color = paleta03.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonverpuesto == false)
                partes[1].color = paleta03.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[2].color = paleta03.color;
            if (manager.cascohorpuesto == false
                && manager.cascoverpuesto == false)
                partes[3].color = paleta03.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonhorpuesto == false)
                partes[4].color = paleta03.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false)
                partes[5].color = paleta03.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[6].color = paleta03.color;
            if (manager.cascohorpuesto == false
                && manager.cascoverpuesto == false
                && manager.cinturonhorpuesto == false)
                partes[7].color = paleta03.color;

            if (manager.cinturonhorpuesto == false)
                partes[8].color = paleta03.color;
            if (manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false)
                partes[9].color = paleta03.color;
            if (manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[10].color = paleta03.color;
            if (manager.cinturonhorpuesto == false
                && manager.cascoverpuesto == false)
                partes[11].color = paleta03.color;
            // Part 12 is unguarded here as well.
            partes[12].color = paleta03.color;
            if (manager.cinturonverpuesto == false)
                partes[13].color = paleta03.color;
            if (manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[14].color = paleta03.color;
            if (manager.cascoverpuesto == false)
                partes[15].color = paleta03.color;

        }
    }
    /// <summary>
    /// Same sound gate, move count and part guards as PintarRojo, painting with paleta02.
    /// </summary>
    public void PintarVerde()
    {
        if (manager.contadorSonido == 0)
        {
            manager.audio2.Play();
        }

        if (comprobarGanar.heGanado == false)
        {
            // One move per call while heGanado is false, however many parts the flags block.
            manager.numeroDeMovs++;
            if (manager.cascohorpuesto == false)
                partes[0].color = paleta02.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonverpuesto == false)
                partes[1].color = paleta02.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[2].color = paleta02.color;
            if (manager.cascohorpuesto == false
                && manager.cascoverpuesto == false)
                partes[3].color = paleta02.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonhorpuesto == false)
                partes[4].color = paleta02.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false)
                partes[5].color = paleta02.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[6].color = paleta02.color;
            if (manager.cascohorpuesto == false
                && manager.cascoverpuesto == false
                && manager.cinturonhorpuesto == false)
                partes[7].color = paleta02.color;

            // Parts 8, 13 and 15 each have a single guard: cinturonhorpuesto, cinturonverpuesto
            // and cascoverpuesto. Part 0 is the one guarded by cascohorpuesto alone.
            if (manager.cinturonhorpuesto == false)
                partes[8].color = paleta02.color;
            if (manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false)
                partes[9].color = paleta02.color;
            if (manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[10].color = paleta02.color;
            if (manager.cinturonhorpuesto == false
                && manager.cascoverpuesto == false)
                partes[11].color = paleta02.color;
            // Part 12 is unguarded here as well.
            partes[12].color = paleta02.color;
            if (manager.cinturonverpuesto == false)
                partes[13].color = paleta02.color;
            if (manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[14].color = paleta02.color;
            if (manager.cascoverpuesto == false)
                partes[15].color = paleta02.color;

        }
    }
    /// <summary>
    /// Paints with paleta00, the color Start gave every part, so on parts that are not blocked it
    /// brings back the starting color. It still plays the sound and counts a move like any other
    /// Pintar call.
    /// </summary>
    public void PintarGris()
    {
        if (manager.contadorSonido == 0)
        {
            manager.audio2.Play();
        }

        if (comprobarGanar.heGanado == false)
        {
            // A call that only restores the starting color adds one move all the same.
            manager.numeroDeMovs++;
            if (manager.cascohorpuesto == false)
                partes[0].color = paleta00.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonverpuesto == false)
                partes[1].color = paleta00.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[2].color = paleta00.color;
            if (manager.cascohorpuesto == false
                && manager.cascoverpuesto == false)
                partes[3].color = paleta00.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonhorpuesto == false)
                partes[4].color = paleta00.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false)
                partes[5].color = paleta00.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[6].color = paleta00.color;
            if (manager.cascohorpuesto == false
                && manager.cascoverpuesto == false
                && manager.cinturonhorpuesto == false)
                partes[7].color = paleta00.color;

            if (manager.cinturonhorpuesto == false)
                partes[8].color = paleta00.color;
            if (manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false)
                partes[9].color = paleta00.color;
            if (manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[10].color = paleta00.color;
            if (manager.cinturonhorpuesto == false
                && manager.cascoverpuesto == false)
                partes[11].color = paleta00.color;
            // Part 12 always returns to the starting color here.
            partes[12].color = paleta00.color;
            if (manager.cinturonverpuesto == false)
                partes[13].color = paleta00.color;
            if (manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[14].color = paleta00.color;
            if (manager.cascoverpuesto == false)
                partes[15].color = paleta00.color;

        }
    }
    /// <summary>
    /// Same sound gate, move count and part guards as PintarRojo, painting with paleta04.
    /// </summary>
    public void PintarMorada()
    {
        if (manager.contadorSonido == 0)
        {
            manager.audio2.Play();
        }

        if (comprobarGanar.heGanado == false)
        {
            // One move per call while heGanado is false.
            manager.numeroDeMovs++;
            if (manager.cascohorpuesto == false)
                partes[0].color = paleta04.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonverpuesto == false)
                partes[1].color = paleta04.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[2].color = paleta04.color;
            if (manager.cascohorpuesto == false
                && manager.cascoverpuesto == false)
                partes[3].color = paleta04.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonhorpuesto == false)
                partes[4].color = paleta04.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false)
                partes[5].color = paleta04.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[6].color = paleta04.color;
            if (manager.cascohorpuesto == false
                && manager.cascoverpuesto == false
                && manager.cinturonhorpuesto == false)
                partes[7].color = paleta04.color;

            if (manager.cinturonhorpuesto == false)
                partes[8].color = paleta04.color;
            if (manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false)
                partes[9].color = paleta04.color;
            if (manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[10].color = paleta04.color;
            if (manager.cinturonhorpuesto == false
                && manager.cascoverpuesto == false)
                partes[11].color = paleta04.color;
            // Part 12 is unguarded here as well.
            partes[12].color = paleta04.color;
            if (manager.cinturonverpuesto == false)
                partes[13].color = paleta04.color;
            if (manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[14].color = paleta04.color;
            if (manager.cascoverpuesto == false)
                partes[15].color = paleta04.color;

        }
    }
    /// <summary>
    /// Same sound gate, move count and part guards as PintarRojo, painting with paleta05.
    /// </summary>
    public void PintarAmarilla()
    {
        if (manager.contadorSonido == 0)
        {
            manager.audio2.Play();
        }

        if (comprobarGanar.heGanado == false)
        {
            // One move per call while heGanado is false.
            manager.numeroDeMovs++;
            if (manager.cascohorpuesto == false)
                partes[0].color = paleta05.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonverpuesto == false)
                partes[1].color = paleta05.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[2].color = paleta05.color;
            if (manager.cascohorpuesto == false
                && manager.cascoverpuesto == false)
                partes[3].color = paleta05.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonhorpuesto == false)
                partes[4].color = paleta05.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false)
                partes[5].color = paleta05.color;
            if (manager.cascohorpuesto == false
                && manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[6].color = paleta05.color;
            if (manager.cascohorpuesto == false
                && manager.cascoverpuesto == false
                && manager.cinturonhorpuesto == false)
                partes[7].color = paleta05.color;

            if (manager.cinturonhorpuesto == false)
                partes[8].color = paleta05.color;
            if (manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false)
                partes[9].color = paleta05.color;
            if (manager.cinturonhorpuesto == false
                && manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[10].color = paleta05.color;
            if (manager.cinturonhorpuesto == false
                && manager.cascoverpuesto == false)
                partes[11].color = paleta05.color;
            // Part 12 is unguarded here as well.
            partes[12].color = paleta05.color;
            if (manager.cinturonverpuesto == false)
                partes[13].color = paleta05.color;
            if (manager.cinturonverpuesto == false
                && manager.cascoverpuesto == false)
                partes[14].color = paleta05.color;
            // Part 15 is blocked by cascoverpuesto alone, just as part 0 is blocked by
            // cascohorpuesto alone.
            if (manager.cascoverpuesto == false)
                partes[15].color = paleta05.color;

        }
    }
}
