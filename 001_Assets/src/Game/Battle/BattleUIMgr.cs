using UnityEngine;

/// <summary>
/// The battle's UI root: effects the scene editor puts on the UI (TianyuBattle.PlayEditorUIEff)
/// are made its children. Made on first use when the scene holds none.
/// </summary>
public class BattleUIMgr : MonoBehaviour
{
    private static BattleUIMgr mInstance;

    public static BattleUIMgr Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new GameObject("BattleUIMgr").AddComponent<BattleUIMgr>();
            }
            return mInstance;
        }
    }

    void Awake()
    {
        mInstance = this;
    }
}
