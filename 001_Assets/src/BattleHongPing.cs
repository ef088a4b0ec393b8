/*
 * Shows or hides a scene object named "HongPing" according to a health value. A lazily created
 * singleton manager finds the object once in InitObj and hides it; ShowHongPing and Clear then
 * toggle it. Until InitObj finds the object, both calls do nothing.
 */
using UnityEngine;
public class BattleHongPing : MonoBehaviour
{
    public void Show(bool show)
    {
        gameObject.SetActive(show);
    }
}

public class BattleHongPingMgr
{
    BattleHongPing mHongPing;

    private static BattleHongPingMgr mInstance;
    public static BattleHongPingMgr Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new BattleHongPingMgr();
            }
            return mInstance;
        }
    }
    public void InitObj()
    {
        GameObject HongPing = GameObject.Find("HongPing");
        if (HongPing != null)
        {
            mHongPing = HongPing.GetComponent<BattleHongPing>();
            mHongPing.Show(false);
        }
    }

    public void ShowHongPing(float hp)
    {
        if (mHongPing != null)
        {
            // Zero health hides the overlay; any other value below 10 shows it. For example, hp 5
            // shows it, hp 0 hides it and hp 12 hides it.
            if(hp == 0)
            {
                mHongPing.Show(false);
            }
            else
            {
                mHongPing.Show(hp < 10);
            }
        }
    }
    public void Clear()
    {
        if (mHongPing != null)
        {
            mHongPing.Show(false);
        }
    }
}
