using CommonUnity3D.UGUIEditor.UI;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.Game.Story
{
    /// <summary>
    /// A story screen's line of text: a label with an outline border and best-fit sizing switchable.
    /// </summary>
    public class TYLabel : UELabel
    {
        public TYLabel(string text)
            : base("TYLabel", text)
        {
        }

        public void SetBorder(Color color, Vector2 distance)
        {
            Outline o = UnityObject.GetComponent<Outline>() ?? UnityObject.AddComponent<Outline>();
            o.effectColor = color;
            o.effectDistance = distance;
        }

        public void setBestFit(bool bestFit)
        {
            TextGraphics.resizeTextForBestFit = bestFit;
        }
    }
}
