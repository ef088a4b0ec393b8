/*
 * On start, sets this object's CanvasScaler to match width or height, depending on whether the
 * screen aspect falls below the fixed ratio.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameScale : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        float ratio = 1.775f;
        float MaxRatio = (float)Screen.width / (float)Screen.height;
        CanvasScaler scaler = this.gameObject.GetComponent<CanvasScaler>();
        // For example, 1024x768 gives about 1.33, which is below 1.775, so width is matched;
        // 1920x1080 gives about 1.78, so height is matched.
        if (ratio > MaxRatio)
        {
            scaler.matchWidthOrHeight = 0.0f;
        }
        else
        {
            scaler.matchWidthOrHeight = 1.0f;
        }
    }
}
