// Unity's part for the app's one scene, and no more: the scene built in code as the editor would have it,
// the frames (Start once for each object not yet started, then Update on all), the user's taps and typing,
// and the scene printed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Lean.Touch;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// Keeps the loaded scene in a static slot so that the next Cargar can destroy its roots first; the
/// public fields hand callers the components that Cargar wires together.
/// </summary>
public class Escena
{
    static Escena actual;
    readonly List<GameObject> raices = new List<GameObject>();
    /// <summary>
    /// Objects that have already been sent Start; an object created during a frame is absent from
    /// that frame's snapshot, so it gets Start at the next Fotograma, just before its first Update.
    /// </summary>
    readonly HashSet<GameObject> iniciados = new HashSet<GameObject>();

    public RawImage fondo;
    public AspectRatioFitter ajuste;
    public Image registroExpl;
    public GameObject panelLetras;
    public generar pegatinas;

    public static Escena Cargar()
    {
        // Loading a scene unloads the one before, as Unity does.
        foreach (GameObject raiz in actual?.raices ?? new List<GameObject>())
        {
            Object.Destroy(raiz);
        }
        Escena escena = actual = new Escena();
        // Set before the first Fotograma sends Start, so scripts reading the device list find two
        // cameras, the front one first.
        WebCamTexture.devices = new[] { new WebCamDevice("Front Camera", true), new WebCamDevice("Back Camera", false) };
        GameObject lienzo = new GameObject("Canvas", typeof(RectTransform));
        escena.raices.Add(lienzo);

        GameObject objetoFondo = Hijo("Background", lienzo, typeof(RawImage), typeof(AspectRatioFitter), typeof(TakePhoto));
        escena.fondo = objetoFondo.GetComponent<RawImage>();
        escena.ajuste = objetoFondo.GetComponent<AspectRatioFitter>();
        // The references the editor would fill in are set by hand, pointing at components on this
        // same object.
        objetoFondo.GetComponent<TakePhoto>().background = escena.fondo;
        objetoFondo.GetComponent<TakePhoto>().fit = escena.ajuste;

        GameObject registro = Hijo("registroExpl", lienzo, typeof(Image), typeof(IdiomaController));
        escena.registroExpl = registro.GetComponent<Image>();
        registro.GetComponent<IdiomaController>().registroExpl = escena.registroExpl;

        escena.pegatinas = Hijo("Stickers", lienzo, typeof(generar)).GetComponent<generar>();
        escena.pegatinas.padre = escena.pegatinas.gameObject;
        // Each public generar field whose name starts with "prefab" gets a prefab named by the
        // rest of the name without leading underscores, so a field "prefab_A" would give a prefab
        // "A".
        foreach (FieldInfo campo in typeof(generar).GetFields().Where(c => c.Name.StartsWith("prefab")))
        {
            GameObject prefab = GameObject.Prefab(campo.Name.Substring("prefab".Length).TrimStart('_'), typeof(Selector));
            // Instantiate copies the tag, so clones of these prefabs keep it and can be found by
            // tag.
            prefab.tag = "molto";
            // The three touch components start disabled, and clones copy that state.
            foreach (Behaviour lean in new Behaviour[] { prefab.AddComponent<LeanTranslate>(), prefab.AddComponent<LeanRotate>(), prefab.AddComponent<LeanScale>() })
            {
                lean.enabled = false;
            }
            campo.SetValue(escena.pegatinas, prefab);
        }

        InputController entrada = Hijo("InputField", lienzo, typeof(InputField), typeof(InputController)).GetComponent<InputController>();
        entrada.mainInputField = entrada.GetComponent<InputField>();
        entrada.letras = escena.pegatinas;
        // The same empty "Letters" object is both the controller's panel and the scene's
        // panelLetras.
        entrada.panelPadre = escena.panelLetras = Hijo("Letters", lienzo);
        entrada.prefab = GameObject.Prefab("Letter", typeof(RectTransform), typeof(Text)).GetComponent<Text>();
        return escena;
    }

    static GameObject Hijo(string nombre, GameObject padre, params Type[] componentes)
    {
        // RectTransform goes first so the GameObject constructor makes it the transform; a
        // RectTransform in componentes as well is filtered out there.
        GameObject hijo = new GameObject(nombre, componentes.Prepend(typeof(RectTransform)).ToArray());
        // Setting the parent appends the child, so the order of Hijo calls is the sibling order
        // that Fotograma and Imprimir follow.
        hijo.transform.parent = padre.transform;
        return hijo;
    }

    IEnumerable<GameObject> Objetos()
    {
        // Depth first, each object before its children, roots in load order.
        return raices.SelectMany(r => Arbol(r.transform));
    }

    static IEnumerable<GameObject> Arbol(Transform transform)
    {
        yield return transform.gameObject;
        foreach (Transform hijo in transform)
        {
            foreach (GameObject objeto in Arbol(hijo))
            {
                yield return objeto;
            }
        }
    }

    public void Fotograma()
    {
        // One snapshot for both loops, so objects created or destroyed by Start or Update do not
        // change this frame's lists.
        List<GameObject> objetos = Objetos().ToList();
        foreach (GameObject objeto in objetos)
        {
            if (iniciados.Add(objeto))
            {
                objeto.SendMessage("Start");
            }
        }
        // Every Start of this frame runs before any Update.
        foreach (GameObject objeto in objetos)
        {
            objeto.SendMessage("Update");
        }
    }

    // One line of the user's: "type <text>", "over <name>", "exit <name>" or "<Class> <method> [number]"; then a frame.
    public void Ejecutar(string linea)
    {
        string[] partes = linea.Split(' ');
        // Everything after the first space; with no space, Math.Min caps the start at the length,
        // so "type" alone gives "" and "over Stickers" gives "Stickers".
        string resto = linea.Substring(Math.Min(linea.Length, partes[0].Length + 1));
        if (partes[0] == "type")
        {
            // First throws when the scene has no InputField.
            InputField campo = Objetos().Select(o => o.GetComponent<InputField>()).First(c => c != null);
            campo.text = resto;
            // Raised by hand, as Unity raises it when editing ends.
            campo.onEndEdit.Invoke(resto);
        }
        else if (partes[0] == "over" || partes[0] == "exit")
        {
            // With several objects of one name, the one visited last in traversal order, and so
            // printed last, is chosen.
            GameObject tocado = Objetos().LastOrDefault(o => o.name == resto);
            if (tocado == null)
            {
                Console.WriteLine("nothing in the scene is named " + resto);
            }
            tocado?.SendMessage(partes[0] == "over" ? "OnMouseOver" : "OnMouseExit");
        }
        else
        {
            // The first component, in traversal order, whose class name matches the first word
            // exactly; GetMethod here finds public methods only.
            MonoBehaviour componente = Objetos().SelectMany(o => o.GetComponents<MonoBehaviour>()).FirstOrDefault(c => c.GetType().Name == partes[0]);
            MethodInfo metodo = partes.Length > 1 ? componente?.GetType().GetMethod(partes[1]) : null;
            if (metodo == null)
            {
                Console.WriteLine("no button does " + linea);
            }
            // The third word must parse as an int or int.Parse throws; with no third word the
            // method is called without arguments.
            object[] argumentos = partes.Length > 2 ? new object[] { int.Parse(partes[2]) } : null;
            // DoNotWrapExceptions lets the method's own exception surface rather than a
            // TargetInvocationException.
            metodo?.Invoke(componente, BindingFlags.DoNotWrapExceptions, null, argumentos, null);
        }
        // A frame runs even when nothing matched, so the print that follows shows its state.
        Fotograma();
    }

    public string Imprimir()
    {
        StringBuilder texto = new StringBuilder();
        foreach (GameObject raiz in raices)
        {
            Imprimir(raiz.transform, "", texto);
        }
        return texto.ToString();
    }

    static void Imprimir(Transform transform, string sangria, StringBuilder texto)
    {
        // Each level adds four spaces, and components sit two spaces beyond their object.
        texto.AppendLine($"{sangria}{transform.gameObject.name} {transform.localPosition}");
        foreach (Component componente in transform.gameObject.GetComponents<Component>())
        {
            string descripcion = Describir(componente);
            if (descripcion != null)
            {
                texto.AppendLine($"{sangria}  - {descripcion}");
            }
        }
        foreach (Transform hijo in transform)
        {
            Imprimir(hijo, sangria + "    ", texto);
        }
    }

    static string Describir(Component componente)
    {
        // The specific UI types are tried before Behaviour so that they get their detailed lines;
        // other Behaviours show name and on/off, and anything else, such as a Transform, returns
        // null and is not printed.
        switch (componente)
        {
            case Text letra:
                return $"Text \"{letra.text}\" size {letra.fontSize} colour {letra.color}";
            case Image imagen:
                return "Image overrideSprite " + (imagen.overrideSprite?.name ?? "none");
            case RawImage imagen:
                WebCamTexture camara = imagen.texture as WebCamTexture;
                // "none" when the texture is not a WebCamTexture, null included.
                string textura = camara == null ? "none" : $"{camara.deviceName} {(camara.isPlaying ? "playing" : "stopped")} {camara.width}x{camara.height}";
                return $"RawImage texture {textura} scale {imagen.rectTransform.localScale} rotation {imagen.rectTransform.localEulerAngles}";
            case AspectRatioFitter ajuste:
                return "AspectRatioFitter aspectRatio " + ajuste.aspectRatio;
            case Behaviour comportamiento:
                return comportamiento.GetType().Name + (comportamiento.enabled ? " on" : " off");
            default:
                return null;
        }
    }
}
