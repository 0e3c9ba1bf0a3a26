/*
 * Rebuilds a panel as one prefab Text per typed character once editing of the main input field
 * ends. Lowercased letters a to z get a random font size, spaces become invisible placeholders,
 * and other characters are dropped. Start must run to register the listener, and borrarLetras
 * empties the panel on demand.
 */
using UnityEngine;
using UnityEngine.UI;

public class InputController : MonoBehaviour
{
    public InputField mainInputField;
    public generar letras;
    public GameObject panelPadre;
    public Text prefab;
    private string lastString = string.Empty;

    void LockInput(InputField input)
    {
        // Old letters are cleared first so each finished edit replaces the panel's contents
        // instead of appending to them.
        foreach (Transform child in panelPadre.transform)
        {
            Destroy(child.gameObject);
        }
        if (input.text.Length > 0)
        {
            string text = mainInputField.text;
            text = text.ToLower();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] != ' ' && text[i] >= 'a' && text[i] <= 'z')
                {
                    Text nameText = Instantiate(prefab, panelPadre.transform);
                    nameText.text = text[i].ToString();
                    // The integer overload of Random.Range excludes its maximum, so sizes run from
                    // 100 to 159.
                    int randSize = Random.Range(100, 160);
                    nameText.fontSize = randSize;
                }
                else if (text[i] == ' ')
                {
                    Text nameText = Instantiate(prefab, panelPadre.transform);
                    // A transparent "l" keeps roughly a letter-width gap where the space was.
                    nameText.text = "l";
                    nameText.color = Color.clear;
                }
            }
            Debug.Log("Text has been entered");
        }
        else if (input.text.Length == 0)
        {
            Debug.Log("Main Input Empty");
        }
    }

    public void borrarLetras()
    {
        foreach (Transform child in panelPadre.transform)
        {
            Destroy(child.gameObject);
        }
    }

    public void Start()
    {
        mainInputField.onEndEdit.AddListener(delegate { LockInput(mainInputField); });
    }

    public void changed()
    {

    }
}
