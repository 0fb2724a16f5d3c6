// Stand-in for the Unity engine: values, saved settings, sound, animation and the application.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static bool operator ==(Color x, Color y)
        {
            // Exact comparison here, unlike Unity, which treats colours within a small tolerance
            // as equal.
            return x.r == y.r && x.g == y.g && x.b == y.b && x.a == y.a;
        }

        public static bool operator !=(Color x, Color y)
        {
            return !(x == y);
        }

        public override bool Equals(object otro)
        {
            return otro is Color color && this == color;
        }

        public override int GetHashCode()
        {
            return (r, g, b, a).GetHashCode();
        }
    }

    //tabla en memoria
    public static class PlayerPrefs
    {
        /// <summary>
        /// Kept only in memory for the run, unlike Unity, which saves the values to disk.
        /// </summary>
        internal static Dictionary<string, int> tabla = new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue)
        {
            return tabla.TryGetValue(key, out int valor) ? valor : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            tabla[key] = value;
        }
    }

    public static class Application
    {
        public static bool cerrada;

        public static void OpenURL(string url)
        {
            Console.WriteLine("url " + url);
        }

        public static void Quit()
        {
            Console.WriteLine("quit");
            cerrada = true;
        }
    }

    public class AudioSource : Behaviour
    {
        public void Play()
        {
            Console.WriteLine("sound " + gameObject.name + " play");
        }

        public void Stop()
        {
            Console.WriteLine("sound " + gameObject.name + " stop");
        }
    }

    public class Animation : Behaviour
    {
        public void Play()
        {
            Console.WriteLine("animation " + gameObject.name + " play");
        }
    }

    public class Canvas : Behaviour
    {
    }
}
