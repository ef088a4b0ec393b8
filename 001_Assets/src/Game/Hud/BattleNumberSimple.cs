using UnityEngine;

/// <summary>
/// A plain number on a HUD slot (a skill's cooldown seconds): shown in a colour style at a
/// vertical offset, or hidden.
/// </summary>
public class BattleNumberSimple : MonoBehaviour
{
    public enum NumberStyle
    {
        Red,
        White,
        Yellow,
        Green,
    }

    public NumberStyle Style { get; private set; }
    public int Number { get; private set; }
    public bool IsShowing { get { return gameObject.activeSelf; } }

    public void ShowNumber(NumberStyle style, int number, float offsetY)
    {
        Style = style;
        Number = number;
        Vector3 pos = transform.localPosition;
        transform.localPosition = new Vector3(pos.x, offsetY, pos.z);
        gameObject.SetActive(true);
    }

    public void HideNumber()
    {
        gameObject.SetActive(false);
    }
}
