/*
 * Swaps the registration explanation image's sprite by language code: code 1 clears the override,
 * and other codes load a sprite from a language folder under Resources.
 */
using UnityEngine;
using UnityEngine.UI;

public class IdiomaController : MonoBehaviour
{
    public Image registroExpl, saltarRegistro, registrarse;
    public Text registrate, toggleText, pdpText, introdNombre, otraFoto;
    private string idiom;

    public void SetIdioma(int idioma)
    {
        if (idioma == 1)
        {
            registroExpl.overrideSprite = null;
            return;
        }
        if (idioma == 2)
        {
            idiom = "Ingles";
        }
        // Codes other than 1 and 2 reuse whatever folder name an earlier call stored.
        registroExpl.overrideSprite = Resources.Load<Sprite>("Canvas/" + idiom + "/LOGIN.FONDO");
    }
}
