using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the text for the device language so other scripts can fetch strings through
/// ResourceString.
/// </summary>
public class Langue : MonoBehaviour {

    private Lang lang;
    private string langue;

    void Start () {
        // Must run before the Lang is built, since it sets the language name passed to it.
        setLanguage();
        lang = new Lang("langues", langue);

    }
	
    /// <summary>
    /// Choisit la langue en fonction du systeme
    /// </summary>
    void setLanguage()
    {
        if (Application.systemLanguage == SystemLanguage.French)
        {
            langue = "French";
        }
        else
        {
            // Every system language other than French falls back to English.
            langue = "English";
        }
    }

    /// <summary>
    /// Retourne la string en fonction du language choisi
    /// Voir le xml pour connaitre les textes.
    /// </summary>
    /// <returns>The string.</returns>
    /// <param name="name">Name.</param>
    public string ResourceString(string name)
    {
        // Valid only after Start; an earlier call finds lang still null.
        return lang.getString(name);
    }
}
