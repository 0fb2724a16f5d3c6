// Plays the engine's part for the game: registers its three scenes with the stand-in, loads the
// home screen, then runs the commands typed on standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static partial class Juego
{
    //botones de la escena abierta: el objeto donde están y el método al que llaman
    public static Dictionary<string, (GameObject objeto, Action metodo)> botones = new Dictionary<string, (GameObject, Action)>();

    /// <summary>
    /// Runs until input ends or Application.Quit, called by the Cerrar button, sets cerrada.
    /// </summary>
    public static void Main()
    {
        Empezar();
        string linea;
        while (!Application.cerrada && (linea = Console.ReadLine()) != null)
        {
            Ejecutar(linea);
        }
    }

    public static void Empezar()
    {
        // The indexes must match the numbers the scripts pass to SceneManager.LoadScene: 0 home, 1
        // level select, 2 a level.
        Motor.escenas[0] = Home;
        Motor.escenas[1] = SeleccionNiveles;
        Motor.escenas[2] = InGame;
        SceneManager.LoadScene(0);
        // LoadScene only marks the scene as pending, so this frame is what builds Home and runs
        // its Start calls.
        Motor.Fotograma();
    }

    //click NAME, wait SECONDS o show
    public static void Ejecutar(string linea)
    {
        string[] partes = linea.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (partes.Length == 2 && partes[0] == "click")
        {
            // A button on a hidden panel is refused, and so is a name from another scene.
            if (botones.TryGetValue(partes[1], out var boton) && boton.objeto.activeInHierarchy)
            {
                boton.metodo();
                // The frame after each click performs any scene load the button asked for and runs
                // Start and Update.
                Motor.Fotograma();
            }
            else
            {
                Console.WriteLine("no button " + partes[1] + " on this screen");
            }
        }
        else if (partes.Length == 2 && partes[0] == "wait")
        {
            // Each frame is 0.1 s, so wait 1.5 runs 15 frames and wait 0.04 rounds to none; a
            // value that is not a number makes double.Parse throw.
            double fotogramas = Math.Round(double.Parse(partes[1], CultureInfo.InvariantCulture) * 10);
            for (int i = 0; i < fotogramas; i++)
            {
                Motor.Fotograma();
            }
        }
        else if (partes.Length == 1 && partes[0] == "show")
        {
            Mostrar(null, "");
            Console.WriteLine("buttons: " + string.Join(" ", botones.Keys.Where(b => botones[b].objeto.activeInHierarchy)));
        }
        else
        {
            Console.WriteLine("commands: click NAME, wait SECONDS, show");
        }
    }

    //los objetos activos en árbol, con su texto, su color y su posición
    static void Mostrar(Transform padre, string sangria)
    {
        // Starts at the root objects and recurses, skipping each inactive object together with all
        // of its children.
        foreach (GameObject objeto in Motor.objetos.Where(o => o.transform.parent == padre && o.activeSelf))
        {
            string linea = sangria + objeto.name;
            Text texto = objeto.GetComponent<Text>();
            Image imagen = objeto.GetComponent<Image>();
            Vector3 posicion = objeto.transform.localPosition;
            if (texto != null)
            {
                linea += " \"" + texto.text + "\"";
            }
            if (imagen != null)
            {
                // Colour as RGBA hex, each channel times 255 and rounded: (1, 0.8, 0, 1) prints
                // #FFCC00FF.
                linea += " #" + string.Concat(new[] { imagen.color.r, imagen.color.g, imagen.color.b, imagen.color.a }.Select(c => ((int)Math.Round(c * 255)).ToString("X2")));
            }
            if (posicion.x != 0 || posicion.y != 0 || posicion.z != 0)
            {
                linea += FormattableString.Invariant($" ({posicion.x}, {posicion.y}, {posicion.z})");
            }
            Console.WriteLine(linea);
            Mostrar(objeto.transform, sangria + "  ");
        }
    }
}
