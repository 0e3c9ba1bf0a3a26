// Stand-in for the Unity engine (namespace UnityEngine), which can't be had here: not Unity, only the members
// that the app's scripts and its start (example/) call, doing their plain work so that the scripts run outside
// the engine. It keeps no world space: a position or rotation is always the one under the parent.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            GameObject fuente = Objeto(original);
            GameObject copia = fuente.Clonar(parent);
            copia.name = fuente.name + "(Clone)";
            if (original is Component componente)
            {
                return (T)(Object)copia.componentes[fuente.componentes.IndexOf(componente)];
            }
            return (T)(Object)copia;
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        {
            T copia = Instantiate(original, parent);
            Transform transform = Objeto(copia).transform;
            transform.localPosition = position;
            transform.localEulerAngles = rotation.eulerAngles;
            return copia;
        }

        // Only GameObjects are destroyed by the scripts: the object and its children leave the scene and its parent.
        public static void Destroy(Object obj)
        {
            if (obj is GameObject objeto)
            {
                objeto.transform.parent = null;
                objeto.Salir();
            }
        }

        static GameObject Objeto(Object original)
        {
            return original as GameObject ?? ((Component)original).gameObject;
        }
    }

    public class GameObject : Object
    {
        // The scene's objects, oldest first; a prefab asset is never among them.
        static readonly List<GameObject> escena = new List<GameObject>();
        internal List<Component> componentes = new List<Component>();

        public string tag { get; set; } = "Untagged";
        public Transform transform { get; private set; }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = (Transform)Agregar(components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform());
            foreach (Type tipo in components.Where(t => t != typeof(RectTransform)))
            {
                Agregar((Component)Activator.CreateInstance(tipo));
            }
            escena.Add(this);
        }

        // Stand-in only: a prefab, an asset of the project that Unity loads with the scene; it never is a scene object.
        public static GameObject Prefab(string name, params Type[] components)
        {
            GameObject prefab = new GameObject(name, components);
            escena.Remove(prefab);
            return prefab;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return escena.Where(g => g.tag == tag).ToArray();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return (T)Agregar(new T());
        }

        public T GetComponent<T>()
        {
            return componentes.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>()
        {
            return componentes.OfType<T>().ToArray();
        }

        // Calls the method of that name, public or private, on each of the object's MonoBehaviours.
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour comportamiento in GetComponents<MonoBehaviour>())
            {
                MethodInfo metodo = comportamiento.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
                metodo?.Invoke(comportamiento, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }

        Component Agregar(Component componente)
        {
            componente.gameObject = this;
            componentes.Add(componente);
            return componente;
        }

        internal GameObject Clonar(Transform parent)
        {
            GameObject copia = (GameObject)MemberwiseClone();
            copia.componentes = componentes.Select(c => c.Copiar(copia)).ToList();
            copia.transform = (Transform)copia.componentes[0];
            copia.transform.parent = parent;
            escena.Add(copia);
            foreach (Transform hijo in transform)
            {
                hijo.gameObject.Clonar(copia.transform);
            }
            return copia;
        }

        internal void Salir()
        {
            escena.Remove(this);
            foreach (Transform hijo in transform)
            {
                hijo.gameObject.Salir();
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        // A copy with the same field values, for the clone of its object.
        internal virtual Component Copiar(GameObject duenio)
        {
            Component copia = (Component)MemberwiseClone();
            copia.gameObject = duenio;
            return copia;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class Transform : Component, IEnumerable
    {
        List<Transform> hijos = new List<Transform>();
        Transform padre;

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);
        public Vector3 localEulerAngles { get; set; }

        public Transform parent
        {
            get { return padre; }
            set
            {
                padre?.hijos.Remove(this);
                padre = value;
                padre?.hijos.Add(this);
            }
        }

        // Over a copy, so that a loop may destroy the children it goes through.
        public IEnumerator GetEnumerator()
        {
            return hijos.ToList().GetEnumerator();
        }

        internal override Component Copiar(GameObject duenio)
        {
            Transform copia = (Transform)base.Copiar(duenio);
            copia.hijos = new List<Transform>();
            copia.padre = null;
            return copia;
        }
    }

    public class RectTransform : Transform
    {
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return $"({x}, {y}, {z})";
        }
    }

    public struct Quaternion
    {
        public Vector3 eulerAngles { get; private set; }

        public static Quaternion Euler(float x, float y, float z)
        {
            return new Quaternion { eulerAngles = new Vector3(x, y, z) };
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

        public static Color clear => new Color(0f, 0f, 0f, 0f);

        public override string ToString()
        {
            return $"RGBA({r}, {g}, {b}, {a})";
        }
    }

    public static class Random
    {
        static readonly System.Random azar = new System.Random();

        public static int Range(int minInclusive, int maxExclusive)
        {
            return azar.Next(minInclusive, maxExclusive);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    // The stand-in phone's screen, in pixels.
    public static class Screen
    {
        public static int width => 1080;
        public static int height => 1920;
    }

    public static class Resources
    {
        // The file at that path under the Resources folder beside the build, whatever its extension; null where there is none.
        public static T Load<T>(string path) where T : Object, new()
        {
            string carpeta = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
            string nombre = Path.GetFileName(path);
            bool hay = Directory.Exists(carpeta) && Directory.EnumerateFiles(carpeta).Any(f => Path.GetFileNameWithoutExtension(f) == nombre);
            return hay ? new T { name = nombre } : null;
        }
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class Sprite : Object
    {
    }

    public struct WebCamDevice
    {
        public string name { get; }
        public bool isFrontFacing { get; }

        public WebCamDevice(string name, bool isFrontFacing)
        {
            this.name = name;
            this.isFrontFacing = isFrontFacing;
        }
    }

    // A camera of the stand-in phone: it plays at the size asked for, upright and not mirrored.
    public class WebCamTexture : Texture
    {
        readonly int anchoPedido, altoPedido;

        // Stand-in only: the phone's cameras, none unless the host sets them.
        public static WebCamDevice[] devices { get; set; } = new WebCamDevice[0];

        public string deviceName { get; }
        public bool isPlaying { get; private set; }
        public int width { get; private set; }
        public int height { get; private set; }
        public bool videoVerticallyMirrored => false;
        public int videoRotationAngle => 0;

        public WebCamTexture(string deviceName, int requestedWidth, int requestedHeight)
        {
            this.deviceName = deviceName;
            anchoPedido = requestedWidth;
            altoPedido = requestedHeight;
        }

        public void Play()
        {
            width = anchoPedido;
            height = altoPedido;
            isPlaying = true;
        }
    }
}
