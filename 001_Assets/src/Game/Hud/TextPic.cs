using UnityEngine;

/// <summary>
/// A unit's title over its info bar: the title's markup text and whether its name and image show.
/// </summary>
public class TextPic : MonoBehaviour
{
    public string XmlText { get; private set; } = string.Empty;
    public bool IsPlayer { get; private set; }
    public bool ShowName { get; private set; }

    public void setXmlText(string text, bool isPlayer)
    {
        XmlText = text ?? string.Empty;
        IsPlayer = isPlayer;
    }

    /// <summary>Shows or hides the title; clear drops its text too.</summary>
    public void ShowNameAndImage(bool show, bool clear)
    {
        ShowName = show;
        if (clear)
        {
            clearData();
        }
    }

    public void clearData()
    {
        XmlText = string.Empty;
        IsPlayer = false;
    }
}
