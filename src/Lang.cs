using System.Xml;
using UnityEngine;

/// <summary>
/// Gère la langue de l'application
/// </summary>
public class Lang
{
    private XmlNodeList listeString;

    /// <summary>
    /// Loads the XML at construction; a missing resource or bad XML throws here.
    /// </summary>
    public Lang(string path, string language)
    {
        setLanguage(path, language);
    }

    /// <summary>
    /// Charge les bonnes chaines de caractère en fonction de la langue
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="language">Language.</param>
    public void setLanguage(string path, string language)
    {
        XmlDocument doc = new XmlDocument();
        TextAsset textAsset = (TextAsset)Resources.Load(path);

        doc.LoadXml(textAsset.text);
        // Keeps every child of the root named after the language, such as French or English.
        listeString = doc.DocumentElement.SelectNodes(language);
    }

    /// <summary>
    /// Retourne une chaine de caractère (voir le xml pour les chaines disponnibles)
    /// </summary>
    /// <returns>The string.</returns>
    /// <param name="name">Name.</param>
    public string getString(string name)
    {
        // Only the first matching language node is read; an unknown language or key throws a null
        // reference.
        return listeString.Item(0).SelectSingleNode(name).InnerText;
    }
}
