using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A skill key's countdown number: shows a whole number in a colour style, raised or lowered by an
/// offset, or hides it.
/// </summary>
public class BattleNumberSimple : MonoBehaviour
{
    public enum NumberStyle
    {
        Red,
    }

    public Text text;

    public void ShowNumber(NumberStyle style, int number, float offsetY)
    {
        gameObject.SetActive(true);
        if (text != null)
        {
            text.text = number.ToString();
            text.color = Color.red;
            text.transform.localPosition = new Vector3(0, offsetY, 0);
        }
    }

    public void HideNumber()
    {
        gameObject.SetActive(false);
    }
}
