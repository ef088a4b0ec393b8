/*
 * Draws a test pickup UI with IMGUI: while VisiblePickup is set, a GET button raises
 * ClickPickupBtn, and a positive PickupPersent is shown as a whole-number percentage.
 */
using UnityEngine;

/// <summary>
/// 战斗界面测试
/// </summary>
public class BattleUI_Test : MonoBehaviour 
{
    void Start()
    {
        PickupPersent = 0.0f;
    }
    //拾取UI
    public bool VisiblePickup
    {
        get;
        set;
    }

    public float PickupPersent
    {
        get;
        set;
    }

    public bool ClickPickupBtn
    {
        get;
        set;
    }

    //显隐UI start*******
    void OnGUI()
    {
        if(VisiblePickup)//拾取UI显示隐藏
        {
            //模拟点击拾取按钮
            if (GUI.Button(new Rect(400f, 250f, 50f, 30f), "GET"))
            {
                // Nothing in this class resets the flag to false.
                ClickPickupBtn = true;
            }

            if (PickupPersent > 0.0f)//拾取读取进度
            {
                // The cast truncates rather than rounds, e.g. 0.379 becomes 37.
                int percent = (int)(PickupPersent * 100);
                GUI.Label(new Rect(450f, 250f, 30f, 30f), new GUIContent(percent.ToString()));
            }
        }
    }
    //显隐UI end*******



}
