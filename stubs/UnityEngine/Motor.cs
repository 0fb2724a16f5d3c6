// Stand-in for the Unity engine: the open scene and its frames, on simulated time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Motor
    {
        //objetos de la escena abierta y escenas registradas por índice
        public static List<GameObject> objetos = new List<GameObject>();
        public static Dictionary<int, Action> escenas = new Dictionary<int, Action>();
        internal static int escenaPendiente = -1;

        static HashSet<MonoBehaviour> iniciados = new HashSet<MonoBehaviour>();
        static List<(MonoBehaviour dueno, IEnumerator rutina, long despertar)> corrutinas = new List<(MonoBehaviour, IEnumerator, long)>();
        static long tiempo;

        public static List<T> Activos<T>()
        {
            return objetos.Where(o => o.activeInHierarchy).SelectMany(o => o.componentes).OfType<T>().ToList();
        }

        //un fotograma de 0.1 s: la escena pedida, Start, Update y las corrutinas que despiertan
        public static void Fotograma()
        {
            if (escenaPendiente >= 0)
            {
                int indice = escenaPendiente;
                escenaPendiente = -1;
                objetos.RemoveAll(o => !objetos.Any(c => c.conservar && o.transform.DentroDe(c.transform)));
                Console.WriteLine("scene " + indice);
                escenas[indice]();
            }

            tiempo += 100;
            // Start and Update run here for every script on an active object even when its enabled
            // is false, unlike Unity, which skips disabled behaviours.
            foreach (MonoBehaviour script in Activos<MonoBehaviour>())
            {
                if (iniciados.Add(script))
                {
                    script.Llamar("Start");
                }
            }
            foreach (MonoBehaviour script in Activos<MonoBehaviour>())
            {
                if (iniciados.Contains(script))
                {
                    script.Llamar("Update");
                }
            }
            foreach (var corrutina in corrutinas.ToArray())
            {
                if (corrutina.despertar <= tiempo)
                {
                    corrutinas.Remove(corrutina);
                    // A coroutine whose object is still in the scene but inactive keeps running
                    // here, unlike Unity, which stops coroutines when their object is deactivated.
                    if (objetos.Contains(corrutina.dueno.gameObject))
                    {
                        Corrutina(corrutina.dueno, corrutina.rutina);
                    }
                }
            }
        }

        //avanza la corrutina hasta su siguiente espera
        internal static void Corrutina(MonoBehaviour dueno, IEnumerator rutina)
        {
            if (rutina.MoveNext())
            {
                corrutinas.Add((dueno, rutina, tiempo + ((rutina.Current as WaitForSeconds)?.milisegundos ?? 0)));
            }
        }

        //motor nuevo, sin escena ni PlayerPrefs
        public static void Reiniciar()
        {
            objetos.Clear();
            iniciados.Clear();
            corrutinas.Clear();
            PlayerPrefs.tabla.Clear();
            escenaPendiente = -1;
            tiempo = 0;
            Application.cerrada = false;
        }
    }

    public class WaitForSeconds
    {
        internal long milisegundos;

        public WaitForSeconds(float seconds)
        {
            milisegundos = (long)Math.Round(seconds * 1000);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    //la escena se carga al empezar el siguiente fotograma
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex)
        {
            Motor.escenaPendiente = sceneBuildIndex;
        }
    }
}
