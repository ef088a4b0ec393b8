using UnityEngine;

public partial class UpdateUI
{
    /// <summary>
    /// The server names the chapter whose resources the player needs: it downloads in the
    /// background while the game runs.
    /// </summary>
    public void CheckChapter(int chapter)
    {
        Debug.Log("UpdateUI.CheckChapter " + chapter);
        chapterIndex = chapter;
        if (chapter >= 0 && !string.IsNullOrEmpty(mUpdateUrl))
        {
            InnerUpdateUI.Instance.StartUpdate(true);
        }
    }
}
