// The app's features, each run on the scene as the start loads it and acted out as the user does.
using System;
using System.IO;
using System.Linq;
using Lean.Touch;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test acts out the user's steps on a freshly loaded scene through Escena's Ejecutar, after
/// at least one Fotograma, and then checks the components it exposes: the camera background, the
/// language backdrop, the comic letters and the stickers. The helpers read shared state: Registro
/// catches what Debug.Log writes to the console, Letras reads the letter panel's children in order,
/// and Pegatinas reads the static scene list by tag.
/// </summary>
public class EscenaTests
{
    readonly Escena escena = Escena.Cargar();

    // What Debug.Log printed while the line was acted out.
    string Registro(string linea)
    {
        // Debug.Log writes with Console.WriteLine, so pointing Console.Out at a StringWriter
        // captures only what this line logs.
        TextWriter consola = Console.Out;
        StringWriter registro = new StringWriter();
        Console.SetOut(registro);
        try
        {
            escena.Ejecutar(linea);
        }
        finally
        {
            // Restoring in finally keeps later output off the capture even when Ejecutar throws.
            Console.SetOut(consola);
        }
        return registro.ToString();
    }

    Text[] Letras()
    {
        // Cast is needed because Transform only implements the non-generic IEnumerable; children
        // come in the order they were parented.
        return escena.panelLetras.transform.Cast<Transform>().Select(t => t.GetComponent<Text>()).ToArray();
    }

    string[] Pegatinas()
    {
        // Prefabs are never in the scene list, so only placed clones count, oldest first, each
        // named with the "(Clone)" suffix.
        return GameObject.FindGameObjectsWithTag("molto").Select(g => g.name).ToArray();
    }

    [Fact]
    public void LaCamaraTraseraSeVeDetrasDelLienzo()
    {
        escena.Fotograma();
        WebCamTexture camara = Assert.IsType<WebCamTexture>(escena.fondo.texture);
        Assert.Equal("Back Camera", camara.deviceName);
        Assert.True(camara.isPlaying);
        Assert.Equal(1080f / 1920f, escena.ajuste.aspectRatio);
        Assert.Equal(new Vector3(-1f, -1f, 1f), escena.fondo.rectTransform.localScale);
    }

    [Fact]
    public void SinCamaraElFondoQuedaIntacto()
    {
        // The device list is static, so emptying it before the frame leaves no camera to find.
        WebCamTexture.devices = new WebCamDevice[0];
        escena.Fotograma();
        Assert.Null(escena.fondo.texture);
        // Both expected values are the components' own defaults, which shows nothing was set on
        // them.
        Assert.Equal(1f, escena.ajuste.aspectRatio);
        Assert.Equal(new Vector3(1f, 1f, 1f), escena.fondo.rectTransform.localScale);
    }

    [Fact]
    public void IngleseMuestraElFondoDelLogin()
    {
        escena.Fotograma();
        escena.Ejecutar("IdiomaController SetIdioma 2");
        // Resources.Load names what it returns after the last path segment, and it returns null
        // when no such file exists beside the build.
        Assert.Equal("LOGIN.FONDO", escena.registroExpl.overrideSprite.name);
    }

    [Fact]
    public void EspanolVuelveAlFondoPropio()
    {
        escena.Fotograma();
        escena.Ejecutar("IdiomaController SetIdioma 1");
        Assert.Null(escena.registroExpl.overrideSprite);
        escena.Ejecutar("IdiomaController SetIdioma 2");
        escena.Ejecutar("IdiomaController SetIdioma 1");
        Assert.Null(escena.registroExpl.overrideSprite);
    }

    [Fact]
    public void LaPalabraEscritaSaleEnLetrasDeComic()
    {
        escena.Fotograma();
        escena.Ejecutar("type pow");
        Assert.Equal(new[] { "p", "o", "w" }, Letras().Select(l => l.text));
        // InRange is inclusive at both ends.
        Assert.All(Letras(), l => Assert.InRange(l.fontSize, 100, 159));
    }

    [Fact]
    public void MayusculasBajanEspacioTransparenteYElRestoSeSalta()
    {
        escena.Fotograma();
        escena.Ejecutar("type Zap, ñu!");
        // Trace: Z becomes z, the comma, ñ and ! are dropped, and the space becomes an l at index
        // 3 that is drawn clear.
        Assert.Equal(new[] { "z", "a", "p", "l", "u" }, Letras().Select(l => l.text));
        Assert.Equal(Color.clear, Letras()[3].color);
        Assert.NotEqual(Color.clear, Letras()[4].color);
    }

    [Fact]
    public void OtraPalabraReemplazaALaPrimeraYElTextoVacioDejaElPanelVacio()
    {
        escena.Fotograma();
        escena.Ejecutar("type boom");
        escena.Ejecutar("type ha");
        Assert.Equal(new[] { "h", "a" }, Letras().Select(l => l.text));
        // The trailing space leaves nothing to type.
        Assert.Contains("Main Input Empty", Registro("type "));
        Assert.Empty(Letras());
    }

    [Fact]
    public void BorrarVaciaLasLetras()
    {
        escena.Fotograma();
        escena.Ejecutar("type bam");
        escena.Ejecutar("InputController borrarLetras");
        Assert.Empty(Letras());
    }

    [Fact]
    public void CadaBotonAgregaSuPegatina()
    {
        escena.Fotograma();
        // Found by reflection, so any public method of generar that starts with crear is covered
        // with no change here.
        string[] botones = typeof(generar).GetMethods().Select(m => m.Name).Where(n => n.StartsWith("crear")).ToArray();
        foreach (string boton in botones)
        {
            escena.Ejecutar("generar " + boton);
            Transform ultimo = escena.pegatinas.ultimo.transform;
            Assert.Same(escena.pegatinas.padre.transform, ultimo.parent);
            // The parent setter appends to the child list, so the new sticker must be its last
            // child.
            Assert.Same(ultimo, escena.pegatinas.padre.transform.Cast<Transform>().Last());
            Assert.Equal(new Vector3(0f, 0f, -800f), ultimo.localPosition);
        }
        // Sorting both sides compares them as multisets: one clone per prefab field, with no
        // extras and none missing.
        string[] prefabs = typeof(generar).GetFields().Where(c => c.Name.StartsWith("prefab")).Select(c => ((GameObject)c.GetValue(escena.pegatinas)).name + "(Clone)").ToArray();
        Assert.Equal(prefabs.OrderBy(n => n), Pegatinas().OrderBy(n => n));
    }

    [Fact]
    public void EliminarUltimoQuitaLaPegatinaAgregadaAlFinal()
    {
        escena.Fotograma();
        escena.Ejecutar("generar crear_zap");
        escena.Ejecutar("generar crear_kiss");
        escena.Ejecutar("generar eliminarultimo");
        Assert.Equal(new[] { "zap(Clone)" }, Pegatinas());
    }

    [Fact]
    public void UnoAUnoQuitaLaMasNuevaPrimeroHastaQueNoQuedaNinguna()
    {
        escena.Fotograma();
        escena.Ejecutar("generar crear_zap");
        escena.Ejecutar("generar crear_kiss");
        escena.Ejecutar("generar eliminarunoauno");
        Assert.Equal(new[] { "zap(Clone)" }, Pegatinas());
        escena.Ejecutar("generar eliminarunoauno");
        Assert.Empty(Pegatinas());
        // A further call with nothing left only logs.
        Assert.Contains("vacio", Registro("generar eliminarunoauno"));
    }

    [Fact]
    public void EliminarTodoQuitaCadaPegatinaYSinNingunaDiceNada()
    {
        escena.Fotograma();
        escena.Ejecutar("generar crear_zap");
        escena.Ejecutar("generar crear_kiss");
        escena.Ejecutar("generar eliminartodo");
        Assert.Empty(Pegatinas());
        // Destroy also detaches each object from its parent, so the container has no children
        // left.
        Assert.Empty(escena.pegatinas.padre.transform.Cast<Transform>());
        Assert.Contains("nada", Registro("generar eliminartodo"));
        escena.Ejecutar("generar crear_zap");
        Assert.Equal(new[] { "zap(Clone)" }, Pegatinas());
    }

    [Fact]
    public void TocarUnaPegatinaLaDejaMoverGirarYEscalar()
    {
        escena.Fotograma();
        escena.Ejecutar("generar crear_pow1");
        escena.Ejecutar("generar crear_pow2");
        GameObject tocada = escena.pegatinas.ultimo;
        // The oldest tagged sticker was added before pow2's clone, so it is never the touched one.
        GameObject otra = GameObject.FindGameObjectsWithTag("molto")[0];
        Behaviour[] lean = new Behaviour[] { tocada.GetComponent<LeanTranslate>(), tocada.GetComponent<LeanRotate>(), tocada.GetComponent<LeanScale>() };
        escena.Ejecutar("over pow2(Clone)");
        Assert.All(lean, b => Assert.True(b.enabled));
        Assert.False(otra.GetComponent<LeanTranslate>().enabled);
        escena.Ejecutar("exit pow2(Clone)");
        Assert.All(lean, b => Assert.False(b.enabled));
    }
}
