// Stand-in for UnityEngine.UI.Slider: a value kept between minValue and maxValue.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Slider : Selectable
    {
        private float mValue;
        public float minValue { get; set; } = 0f;
        public float maxValue { get; set; } = 1f;
        /// <summary>
        /// Unlike Unity, later changes to minValue or maxValue leave it unclamped.
        /// </summary>
        public float value { get { return mValue; } set { mValue = Mathf.Clamp(value, minValue, maxValue); } }
        public float normalizedValue { get { return maxValue == minValue ? 0f : (mValue - minValue) / (maxValue - minValue); } set { value = minValue + (maxValue - minValue) * value; } }
    }
}
