using UnityEngine;

/// <summary>
/// The change-target button on the "ChangeTargetManager" object. A dream camera saves whether it
/// was shown and puts that back after; the weapon-change animation plays on its child "anim".
/// </summary>
public class ChangeTargetHud : MonoBehaviour
{
    private bool mSavedVisible = true;

    public bool Visible
    {
        get { return gameObject.activeSelf; }
        set { gameObject.SetActive(value); }
    }

    public void SaveShowState()
    {
        mSavedVisible = Visible;
    }

    public void ResetVisible()
    {
        Visible = mSavedVisible;
    }

    public void ShowChangeWeaponAnim(bool show)
    {
        Transform anim = transform.Find("anim");
        if (anim != null)
        {
            anim.gameObject.SetActive(show);
        }
    }

    public void Clear()
    {
        ShowChangeWeaponAnim(false);
        mSavedVisible = true;
    }
}
