/*
 * Shows an arrow beside a battle unit that turns toward either a fixed point or another unit, and
 * blinks while visible. Look starts it, Hide pauses or resumes it, and Clear ends it. Each frame,
 * Update blinks the arrow images, refreshes a followed unit's position, rotates the arrow and sets
 * its side, and then ends the display once the actor is within DISTANCE of the target. Ending
 * clears the actor, the target and the flags and hides UIRoot; a disposed unit or a missing battle
 * also ends it.
 */
using UnityEngine;

/*
 * 人物指向目标的箭头提示脚本
 */
public class LookAtTarget : MonoBehaviour
{
    public GameObject UIRoot;
    public GameObject UIZhuan;
    public UnityEngine.UI.Image[] JianTou;

    private Vector3 Pos_Zuo;
    private Vector3 Pos_You;
    private TianyuAIUnit mActor;
    private TianyuAICell mTargetUnit;
    private Vector2 mTargetPos;
    /// <summary>
    /// True when the target is a unit whose position is re-read every frame instead of a fixed
    /// point.
    /// </summary>
    private bool mIsUnit;
    private bool mIsShow;
    /// <summary>
    /// Counter advanced once per frame while shown; it drives the blink cycle.
    /// </summary>
    private int mIndex;

    /// <summary>
    /// Counter steps each blink stage lasts.
    /// </summary>
    private const int SPEED = 7;
    private const int DISTANCE = 5;
    private const int SHOWOFFX = 100;

    void OnDisable()
    {
        // With mActor gone but mIsShow still set, the next UpdateLook calls DoEnd and hides the
        // arrow.
        mActor = null;
        mTargetUnit = null;
    }

    void Start()
    {
        UIRoot.SetActive(false);

        // Keeps the designed y and z and changes only x, to -100 or +100, to switch sides.
        Pos_Zuo = new Vector3(-SHOWOFFX, UIRoot.transform.localPosition.y, UIRoot.transform.localPosition.z);
        Pos_You = new Vector3(SHOWOFFX, UIRoot.transform.localPosition.y, UIRoot.transform.localPosition.z);
    }

    void Update()
    {
        // Order matters: the target position is refreshed before rotation, and the distance check
        // runs last on current data.
        DoShan();
        UpdateUnit();
        UpdateLook();
        JudgeEnd();
    }

    public void Clear()
    {
        DoEnd();
    }

    //闪烁效果
    private void DoShan()
    {
        if (mIsShow)
        {
            // Compares the value before incrementing, so with N images mIndex cycles through 0 to
            // (N+1)*SPEED and then restarts at 0.
            if (mIndex++ >= (JianTou.Length + 1) * SPEED)
            {
                mIndex = 0;
            }

            // With 3 images and SPEED 7: mIndex 0-6 and 28 light image 0, 7-13 light images 0 and
            // 1, 14-20 light 1 and 2, and 21-27 light only 2 because index 3 does not exist.
            int max = mIndex / SPEED % (JianTou.Length + 1);
            int min = max - 1;
            for (int i = 0; i < JianTou.Length; i++)
            {
                JianTou[i].enabled = false;
            }
            for (int i = 0; i < JianTou.Length; i++)
            {
                if (i == max || i == min)
                {
                    JianTou[i].enabled = true;
                }
            }
        }
    }

    public void Look(uint actorid, float x, float y)
    {
        if (TianyuBattle.Instance != null)
        {
            mActor = TianyuBattle.Instance.GetBattleObject(actorid) as TianyuAIUnit;
            if (mActor != null)
            {
                mTargetPos = new Vector2(x, y);
                mIsShow = true;
                mIsUnit = false;

                // Applied before UIRoot is activated, so the arrow is already rotated when it
                // appears.
                UpdateLook();

                this.UIRoot.SetActive(true);
            }
        }
    }

    public void Look(uint actorid, uint targetid)
    {
        if (TianyuBattle.Instance != null)
        {
            mActor = TianyuBattle.Instance.GetBattleObject(actorid) as TianyuAIUnit;
            mTargetUnit = TianyuBattle.Instance.GetBattleObject(targetid);

            if (mActor != null && mTargetUnit != null)
            {
                // Initial position only; UpdateUnit re-reads it every frame while mIsUnit is set.
                mTargetPos = new Vector2(mTargetUnit.X, mTargetUnit.Y);
                mIsShow = true;
                mIsUnit = true;

                UpdateLook();

                this.UIRoot.SetActive(true);
            }
        }
    }

    private void UpdateUnit()
    {
        // Disposed units are dropped first, so the checks below and the later UpdateLook treat
        // them as missing.
        if (mActor != null && mActor.IsDisposed)
            mActor = null;

        if (mTargetUnit != null && mTargetUnit.IsDisposed)
            mTargetUnit = null;

        if (mIsShow && mIsUnit)
        {
            if (TianyuBattle.Instance != null && mActor != null)
            {
                if (mTargetUnit != null && !mTargetUnit.IsDisposed)
                {
                    mTargetPos = new Vector2(mTargetUnit.X, mTargetUnit.Y);
                }
                else
                {
                    DoEnd();
                }
            }
            else
            {
                DoEnd();
            }
        }
    }

    private void UpdateLook()
    {
        if (TianyuBattle.Instance != null && mActor != null && mIsShow)
        {
            // Vector from the target to the actor's position with y reduced by BodyHeight;
            // Vector2.Angle returns 0 to 180 degrees, so the sign comes from x.
            Vector2 dir = new Vector2(mActor.X, mActor.Y- mActor.Info.BodyHeight) - mTargetPos;
            float angle = Vector2.Angle(Vector2.up, dir);
            // Example: dir (0, 5) gives 0 degrees; dir (-3, 0) gives 90, which is negated to -90,
            // and UIRoot moves to Pos_You.
            if (dir.x < 0)
            {
                angle = -angle;
                this.UIRoot.transform.localPosition = Pos_You;
            }
            else
            {
                this.UIRoot.transform.localPosition = Pos_Zuo;
            }
            UIZhuan.transform.localEulerAngles = new Vector3(0, 0, angle);
        }
        else if (mIsShow)
        {
            DoEnd();
        }
    }

    private bool JudgeEnd()
    {
        bool end = false;
        if (TianyuBattle.Instance != null && mActor != null && mIsShow)
        {
            //判断距离小于5则隐藏
            float dis = Vector2.Distance(new Vector2(mActor.X, mActor.Y), mTargetPos);
            if (dis < DISTANCE)
            {
                DoEnd();
                end = true;
            }
        }
        else
        {
            // Also returns true when nothing is active, which keeps Hide(false) from reactivating
            // the arrow.
            end = true;
        }
        return end;
    }

    private void DoEnd()
    {
        mIsUnit = false;
        mActor = null;
        mTargetUnit = null;
        mIsShow = false;
        this.UIRoot.SetActive(false);
    }

    public void Hide(bool h)
    {
        if (h)
        {
            // Pauses without clearing the actor or target, so Hide(false) can resume; while
            // paused, the per-frame steps do nothing.
            mIsShow = false;
            this.UIRoot.SetActive(false);
        }
        else
        {
            if (mActor != null)
            {
                mIsShow = true;
                // Resumes only if the actor is not already within DISTANCE; otherwise JudgeEnd
                // ends the display.
                if (!JudgeEnd())
                {
                    this.UIRoot.SetActive(true);
                }
            }
        }
    }
}
