/*
 * Builds a HUD from a GUI layout, pinned to the top centre, that shows an mm:ss clock, two counts
 * and at most one loaded effect. The constructor creates the UI and hides it. Callers then drive
 * it through Show, UpdateData and PlayEffect. UpdateData stores the latest time in mTime.
 * PlayEffect stamps that time onto the effect when its load finishes, and each later UpdateData
 * compares the two values to remove the effect.
 */
using System;
using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIEditor.UI;
using UnityEngine;

/*
 * 僵尸活动的计时、人数显示和特效
 */
public class JiangShiHud
{
    private const string BATTLE_FILE_PAHT = "sangshi_fox/ui_sangshi_zd.gui.xml";
    private const string EFFECT_PATH = "/res/effect/ui/";
    /// <summary>
    /// Number of time units, in the scale passed to UpdateData, that an effect stays before
    /// ClearEffect removes it.
    /// </summary>
    private const int EffectShowTime = 5;

    public NewUGui mRoot;
    private UELabel mLabel_time;
    private UELabel mLabel_jiangshi;
    private UELabel mLabel_renlei;

    private AssetBoundleLoader mLoader;
    private UECanvas mEffect;
    private GameObject mEffect_Obj;
    /// <summary>
    /// Value of mTime when the current effect finished loading; 0 means no stamp, and ClearEffect
    /// then never expires anything.
    /// </summary>
    private int mEffectTime;
    private int mTime;

    public JiangShiHud()
    {
        Init();
        mRoot.Visible = false;
    }

    private void Init()
    {
        mLoader = new AssetBoundleLoader();

        mRoot = NewUGui.CreateCS(BATTLE_FILE_PAHT, 1, UITAG.GetTag("GameUiJiangShiHud"));
        
        mRoot.OnInit = onInit;
        mRoot.OnEnter = onEnter;
        mRoot.OnExit = onExit;
        mRoot.OnDestroy = onDestroy;

        if (mRoot != null)
        {
            // Anchors and pivot at (0.5, 1) pin the HUD to the top centre of its parent.
            mRoot.mRoot.Transform.anchorMax = new Vector2(0.5f, 1);
            mRoot.mRoot.Transform.anchorMin = new Vector2(0.5f, 1);
            mRoot.mRoot.Transform.pivot = new Vector2(0.5f, 1);

            InitCompmont();
        }
    }

    private void InitCompmont()
    {
        mLabel_time = mRoot.GetUI("sjj2") as UELabel;
        mLabel_jiangshi = mRoot.GetUI("ms2") as UELabel;
        mLabel_renlei = mRoot.GetUI("ms1") as UELabel;
        mEffect = mRoot.GetUI("effect") as UECanvas;
    }

    bool onInit(System.Object parem)
    {
        return true;
    }

    bool onEnter(System.Object parem)
    {
        return true;
    }

    bool onExit(System.Object parem)
    {
        return true;
    }

    bool onDestroy(System.Object parem)
    {
        return true;
    }

    public void Show(bool show)
    {
        mRoot.Visible = show;
        // Any current effect is dropped whenever visibility is set, whether shown or hidden.
        ClearLastEffect();
    }

    public void UpdateData(int js, int rl, int time)
    {
        mTime = time;
        mLabel_jiangshi.Text = js.ToString();
        mLabel_renlei.Text = rl.ToString();
        string format = "mm:ss";
        // Minutes are taken modulo 60, so both 125 and 3725 display as "02:05".
        format = format.Replace("mm", (time / 60 % 60).ToString("d2"));
        format = format.Replace("ss", (time % 60).ToString("d2"));
        mLabel_time.Text = format;

        // Runs after mTime is updated, so the expiry check compares against the new time.
        ClearEffect();
    }

    public void PlayEffect(string effect)
    {
        ClearLastEffect();

        string full = EFFECT_PATH + effect;
        // For an effect "fx/boom.prefab" the load path is "/res/effect/ui/fx/boom.prefab" and the
        // asset name is "boom".
        string name = System.IO.Path.GetFileNameWithoutExtension(full);

        mLoader.Load(full, name, (GameObject obj, System.Object da) =>
        {
            mEffect_Obj = obj;
            // The stamp is the last time given to UpdateData when loading completes, not when
            // PlayEffect was called.
            mEffectTime = mTime;

            foreach (Transform t in mEffect_Obj.GetComponentsInChildren(typeof(Transform)))
            {
                // Layer 9 is applied to the root and every descendant Transform of the loaded
                // object.
                t.gameObject.layer = 9;
            }
            // Parented under the "effect" canvas, then reset to its origin at unit scale.
            mEffect_Obj.transform.SetParent(mEffect.Transform);
            mEffect_Obj.transform.localPosition = Vector3.zero;
            mEffect_Obj.transform.localScale = Vector3.one;
        }, null, true, true, false);
    }

    public void ClearEffect()
    {
        // Example: an effect stamped at 100 stays while updates report up to 105 and is removed at
        // the first update with 106 or more.
        if (mEffectTime > 0 && mTime - mEffectTime > EffectShowTime)
        {
            ClearLastEffect();
        }
    }

    public void ClearLastEffect()
    {
        if (mEffect_Obj != null)
        {
            // Destruction is delayed 0.3 seconds, but the field is cleared at once so a following
            // PlayEffect tracks only its own object.
            GameObject.Destroy(mEffect_Obj, 0.3f);
            mEffect_Obj = null;
        }
    }
}
