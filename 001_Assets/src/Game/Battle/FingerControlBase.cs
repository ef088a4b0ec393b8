using UnityEngine;

/// <summary>The finger controllers' shared checks (GameGlobal.FGCtrl is the FingerController).</summary>
public class FingerControlBase
{
    public static bool IsInScreen(Vector2 pos)
    {
        return pos.x >= 0 && pos.y >= 0 && pos.x <= Screen.width && pos.y <= Screen.height;
    }
}
