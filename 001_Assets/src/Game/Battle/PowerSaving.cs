using UnityEngine;

/// <summary>
/// Power saving in battle: it listens below every other finger layer, and once no finger has
/// touched the screen for IdleSeconds the game counts as idle (IsSaving) until the next touch.
/// </summary>
public class PowerSaving : FingerHandlerInterface
{
    private static PowerSaving mInstance;

    public static PowerSaving Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new PowerSaving();
            }
            return mInstance;
        }
    }

    public float IdleSeconds = 300f;

    private float mLastTouch;

    public bool IsSaving
    {
        get { return Time.realtimeSinceStartup - mLastTouch > IdleSeconds; }
    }

    public void initFingerHandler()
    {
        mLastTouch = Time.realtimeSinceStartup;
        GameGlobal.Instance.FGCtrl.AddFingerHandler(this, (int)PublicConst.FingerLayer.PowerSaving);
    }

    public void removeFingerHandler()
    {
        GameGlobal.Instance.FGCtrl.RemoveFingerHandler(this);
    }

    public bool OnFingerDown(int fingerIndex, Vector2 fingerPos)
    {
        mLastTouch = Time.realtimeSinceStartup;
        return false;
    }

    public bool OnDragMove(int fingerIndex, Vector2 fingerPos, Vector2 delta)
    {
        mLastTouch = Time.realtimeSinceStartup;
        return false;
    }

    public bool OnFingerUp(int fingerIndex, Vector2 fingerPos, float timeHeldDown)
    {
        mLastTouch = Time.realtimeSinceStartup;
        return false;
    }

    public void OnRespondChanged(bool respond)
    {
    }
}
