/*
 * Drives one skill button on the battle HUD. It shows the skill icon, covers the button while the
 * skill is disabled, and draws a cooldown as a radial fill, a marker orbiting a circle and a red
 * countdown number. Enable and SetCD both write the fills of up and CDBG, so whichever runs last
 * decides what is shown. InitCDTime resets the markers only if SetCD left them visible. Pointer
 * presses are handed on to the HUD skill bar.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using CommonUnity3D;
using CommonUI.Gemo;
using CommonUI_Unity3D.Impl;

public class BattleSkillInfo : MonoBehaviour,IPointerDownHandler,IPointerUpHandler 
{
    public Image icon;
    public Image up;
    public Image ef;
    public Image point1;
    public Image point2;
    public Image CDBG;
    public BattleNumberSimple num;

    private bool mSkillEnable;
    public bool isCD = false;

    public int Id
    {
        get;
        set;
    }

    public float CDPercent { get; private set; }
    public float CDTime { get; private set; }

    public bool Enable
    {
        get { return mSkillEnable; }
        set
        {
            // The fills change only on a real transition. Enabling clears both fills, and
            // disabling covers the button fully.
            if (mSkillEnable != value)
            {
                if (value)
                {
                    up.fillAmount = 0;
                    CDBG.fillAmount = 0;
                }
                else
                {
                    up.fillAmount = 1.0f;
                    CDBG.fillAmount = 1.0f;
                }

                this.mSkillEnable = value;
            }
        }
    }

	void Start () 
    {
        // The markers stay hidden until SetCD receives a positive time.
        point1.enabled = false;
        point2.enabled = false;
	}

    public void SetIcon(string iconName)
    {
        if (string.IsNullOrEmpty(iconName)) return;
        Rectangle2D rect;
        UnityImage image = NewUGuiManger.Instance.ParseAtlasTile(iconName, out rect);

        if (image != null)
        {
            var sprite = CommonUnity3D.UGUI.UIUtils.CreateSprite(image, rect, Vector2.zero);
            if (sprite == null)
            {
                Debugger.LogError("sprite uimg " + iconName + " is null");
            }
            icon.sprite = sprite;
            if (image.TextureMaterial == null)
            {
                Debugger.LogError("TextureMaterial uimg " + iconName + " is null");
            }
            icon.material = image.TextureMaterial;
        }
        else
        {
            Debugger.LogError("skillicon uimg " + iconName + " is null");
        }
    }


    public void InitCDTime()
    {
        // point1 being visible is the sign that a cooldown display is active. Otherwise nothing is
        // reset.
        if (point1.enabled)
        {
            point1.enabled = false;
            point2.enabled = false;
            if (mSkillEnable)
            {
                up.fillAmount = 0;
                CDBG.fillAmount = 0;
            }
            else
            {
                up.fillAmount = 1f;
                CDBG.fillAmount = 1f;
            }
            runPoint2(0);
            num.HideNumber();
        }
    }

    public void SetCD(float time,float percent)
    {
        this.CDTime = time;
        this.CDPercent = percent;
        // While the skill is disabled, the full cover hides the cooldown percent.
        if (mSkillEnable)
        {
            up.fillAmount = percent;
            CDBG.fillAmount = percent;
        }
        else
        {
            up.fillAmount = 1f;
            CDBG.fillAmount = 1f;
        }
      
        if (time > 0)
        {
            point1.enabled = true;
            point2.enabled = true;

            runPoint2(percent);
            // Adding 1 before truncating rounds the countdown up, so time 2.3 shows 3. A whole
            // value such as 2.0 also shows 3.
            num.ShowNumber(BattleNumberSimple.NumberStyle.Red, (int)(time+1), -10.0f);
        }
        else
        {
            point1.enabled = false;
            point2.enabled = false;
            runPoint2(0);
            num.HideNumber();
        }
    }

    public void runPoint2(float percent)
    {
        // point2 sits on a circle whose radius is point1's local y. Percent 1 maps to 90 degrees,
        // which is the point (0, r). Percent 0.25 maps to 360 degrees, which is (r, 0). Percent 0
        // maps to 450 degrees, the same spot as 90.
        percent = 1.0f - percent;
        float angle = (percent * 360.0f + 90);
        angle = angle * Mathf.PI / 180.0f; // 将角度转换为弧度; 

        float x2 = point1.rectTransform.localPosition.y * Mathf.Cos(angle);
        float y2 = point1.rectTransform.localPosition.y * Mathf.Sin(angle);

        point2.rectTransform.localPosition = new Vector3(x2, y2, 0);
    }


    public void OnPointerDown(PointerEventData eventData)
    {
        // Only the first hovered object named "Attack" is forwarded. If there is none, the press
        // does nothing.
        foreach(GameObject go in eventData.hovered)
        {
            if(go.name.Equals("Attack"))
            {
                HudManager.Instance.SkillBar.onPointDown(go);
                break;
            }
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        // The release is forwarded even when the press found no "Attack" object.
        HudManager.Instance.SkillBar.ClearKeep();
    }
}
