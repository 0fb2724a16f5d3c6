// Stand-in for the Unity engine: objects, components and the scripts' base classes, with no
// rendering.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        //copia activa del objeto y sus componentes, dentro de la escena
        public static T Instantiate<T>(T original) where T : Object
        {
            // Only the components are copied, with no children, no position or scale and no Awake,
            // unlike Unity, which copies the whole hierarchy with its transform and wakes the
            // copy.
            GameObject origen = original as GameObject;
            GameObject copia = new GameObject(origen.name + "(Clone)");
            foreach (Component componente in origen.componentes)
            {
                Component clon = (Component)componente.MemberwiseClone();
                clon.gameObject = copia;
                copia.componentes.Add(clon);
            }
            return copia as T;
        }

        //saca de la escena el objeto y sus hijos
        public static void Destroy(Object obj)
        {
            // Removal is immediate here, unlike Unity, which destroys at the end of the frame.
            Motor.objetos.RemoveAll(o => o.transform.DentroDe(((GameObject)obj).transform));
        }

        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).conservar = true;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return Motor.Activos<T>().FirstOrDefault();
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            return Motor.Activos<Object>().Where(type.IsInstanceOfType).ToArray();
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public Transform transform;
        public bool activeSelf = true;
        internal bool conservar;
        internal List<Component> componentes = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Motor.objetos.Add(this);
        }

        //activo cuando él y todos sus padres lo están
        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>()
        {
            return componentes.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T componente = new T { gameObject = this };
            componentes.Add(componente);
            (componente as MonoBehaviour)?.Llamar("Awake");
            return componente;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return Motor.objetos.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Transform parent;

        public void SetParent(Transform p)
        {
            parent = p;
        }

        //si es este transform o cuelga de otro
        internal bool DentroDe(Transform otro)
        {
            return this == otro || (parent != null && parent.DentroDe(otro));
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public void StartCoroutine(IEnumerator routine)
        {
            Motor.Corrutina(this, routine);
        }

        //llama a Awake, Start o Update si el script lo tiene
        internal void Llamar(string metodo)
        {
            GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }
}
