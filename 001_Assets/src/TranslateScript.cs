/*
 * Shows the localized text stored under Tag in the attached Text when the component starts.
 */
using UnityEngine;
using UnityEngine.UI;
public class TranslateScript : MonoBehaviour
{
    public Text text;
    public string Tag;
    // Use this for initialization
    void Start ()
    {
        text.text = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, Tag);
    }
}
