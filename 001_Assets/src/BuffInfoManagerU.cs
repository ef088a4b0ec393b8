/*
 * Spawns short-lived buff icons and buff number images under this UI object and animates them each
 * frame until they are destroyed. ShowBuffInfo and the two text methods turn a screen point into a
 * world point through the shared UI camera, clone a template image and append the clone to one of
 * two lists. Update then fades and scales the entries on those lists and removes them when they
 * finish. The text list is paired index-for-index with a list of per-entry timers, so every add,
 * remove and clear touches both. Start must run before the show methods, because it fills the
 * static camera they use.
 */
using CommonUnity3D.UGUI;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BuffInfoManagerU : MonoBehaviour
{
    public Image mAttackUp;
    public Image mAttackDown;
    public Image mDefUp;
    public Image mDefDown;
    public Image mLevelUp;
    public Image mBuffEffImg;
    /// <summary>
    /// Buff icons waiting to fade out, filled by ShowBuffInfo and drained by Update or Clear.
    /// </summary>
    private List<Image> buffInfoList = new List<Image>();
    private List<Image> buffTextList = new List<Image>();
    /// <summary>
    /// Seconds each entry of buffTextList has been alive, kept at the same index as its image.
    /// </summary>
    private List<float> buffTextTimeList = new List<float>();

#pragma warning disable 1591
    private static Camera uiCamera = null;
    /// <summary>
    /// Holds the first instance whose Start ran; later instances do not replace it.
    /// </summary>
    private static BuffInfoManagerU instance = null;
    /// <summary>
    /// One timer shared by all buff icons rather than one per icon: it keeps growing until some
    /// icon fades out, then restarts from zero.
    /// </summary>
    private float runTime = 0;
    /// <summary>
    /// Makes Update skip its animation while Clear is emptying the lists.
    /// </summary>
    private bool isDoingClear = false;
    public static BuffInfoManagerU getInstance()
    {
        // Stays null until Start has run on some instance.
        return instance;
    }

    // Use this for initialization
    void Start()
    {
        if (instance == null)
        {
            instance = this;
        }
        if (!uiCamera)
        {
            uiCamera = UGUIMgr.Instance.UICamera;
        }
    }
    void OnDestroy()
    {
       
    }
	// Update is called once per frame
	void Update ()
    {
        if (!isDoingClear)
        {
            if(buffInfoList.Count > 0)
            {
                for (int i = 0; i < buffInfoList.Count; i++)
                {
                    if (buffInfoList[i] != null)
                    {
                        // The shared timer advances once per icon per frame, so with two icons it
                        // reaches 0.1 twice as fast.
                        runTime += Time.deltaTime;
                        if (runTime >= 0.1f)
                        {
                            // Alpha drops by the frame time, so an icon that starts at alpha 1
                            // fades out over about one second.
                            buffInfoList[i].color = new Color(
                                buffInfoList[i].color.r,
                                buffInfoList[i].color.g,
                                buffInfoList[i].color.b,
                                buffInfoList[i].color.a - Time.deltaTime);
                            if (buffInfoList[i].color.a <= 0)
                            {
                                runTime = 0;
                                Destroy(buffInfoList[i].gameObject, 0.3f);
                                buffInfoList.RemoveAt(i);
                            }
                        }
                    }
                }
            }
            if (buffTextList.Count > 0)
            {
                for (int i = 0; i < buffTextList.Count; i++)
                {
                    if (buffTextList[i] != null)
                    {
                        Image img = buffTextList[i];
                        float currTime = buffTextTimeList[i];
                        // A zero timer marks the first frame of an entry, so its scale is reset to
                        // 1 before growing.
                        if (currTime == 0)
                        {
                            img.transform.localScale = new Vector3(1, 1, 1);
                        }
                        currTime += Time.deltaTime;
                        buffTextTimeList[i] = currTime;
                        if (currTime >= 0.1f)
                        {
                            img.color = new Color(
                                img.color.r,
                                img.color.g,
                                img.color.b,
                                img.color.a - Time.deltaTime);
                            // After half a second the entry is removed from both lists at once,
                            // keeping them aligned.
                            if (currTime >= 0.5f)
                            {
                                currTime = 0;
                                buffTextTimeList.RemoveAt(i);
                                buffTextList.RemoveAt(i);
                                Destroy(img.gameObject, 0.3f);
                                // Returning ends this frame's pass, so entries after the removed
                                // one wait until the next frame.
                                return;
                            }
                        }
                        // From 0.2 s the image shrinks by 0.2 per frame; once scale.x falls below
                        // 0.2 it drops through to the growth step and gets 0.5 added again.
                        if (currTime >= 0.2f)
                        {
                            if (img.transform.localScale.x >= 0.2f)
                            {
                                img.transform.localScale -= new Vector3(0.2f, 0.2f, 0.2f);
                                continue;
                            }
                        }
                        // Between 0.1 s and 0.2 s the scale is held while the image starts to
                        // fade.
                        if(currTime >= 0.1f && currTime < 0.2f)
                        {
                            continue;
                        }
                        // Before 0.1 s the image grows by 0.5 per frame; at 60 fps that is about
                        // five frames, taking it from 1 to roughly 3.5.
                        img.transform.localScale += new Vector3(0.5f, 0.5f, 0.5f);
                    }
                }
            }
        }
	}

    public void ShowBuffInfo(Vector3 screenPos,BuffInfoTypeU buffType)
    {
        // The screen point's z is the distance in front of the UI camera at which the world point
        // is placed.
        Vector3 tpos = ScreenPointToNGUIWithoutAnchor(screenPos);
        Image tempImg = null;
        switch (buffType)
        {
            case BuffInfoTypeU.attackUp:
                tempImg = Instantiate(mAttackUp);
                break;
            case BuffInfoTypeU.attackDown:
                tempImg = Instantiate(mAttackDown);
                break;
            case BuffInfoTypeU.defUp:
                tempImg = Instantiate(mDefUp);
                break;
            case BuffInfoTypeU.defDown:
                tempImg = Instantiate(mDefDown);
                break;
            default:
                break;
        }
        // Parenting keeps the world position; the next line then sets it to the converted point.
        tempImg.transform.SetParent(this.gameObject.transform);
        tempImg.transform.position = tpos;
        tempImg.gameObject.SetActive(true);
        tempImg.color = new Color(tempImg.color.r,
            tempImg.color.g,
            tempImg.color.b,
            1);
        // The tween lifts the icon 30 units upward over 1.5 seconds from where it was placed.
        tempImg.GetComponent<uTools.uTweenPosition>().from.y = tempImg.transform.position.y;
        tempImg.GetComponent<uTools.uTweenPosition>().to.y = tempImg.transform.position.y + 30;
        tempImg.GetComponent<uTools.uTweenPosition>().duration = 1.5f;
        tempImg.transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);
        // Alpha was set to 1 above so that Update's fade always starts from fully opaque.
        buffInfoList.Add(tempImg);
    }

    public void ShowBuffText(int textId, Vector3 screenPos)
    {
        Image tempImg = Instantiate(mBuffEffImg);
        Vector3 tpos = ScreenPointToNGUIWithoutAnchor(screenPos);
        tempImg.transform.SetParent(this.gameObject.transform, false);
        tempImg.transform.position = tpos;
        tempImg.gameObject.SetActive(true);

        CommonUI.Gemo.Rectangle2D qRange = new CommonUI.Gemo.Rectangle2D();
        // The atlas key ends with textId, so each number chooses its own tile; if the lookup
        // returns null, the template's sprite stays.
        CommonUI_Unity3D.Impl.UnityImage img = NewUGuiManger.Instance.ParseAtlasTile("#/shuzi_fox/output/shuzi.xml|zhandou|" + textId, out qRange);
        if (img != null)
        {
            Sprite s = UIUtils.CreateSprite(img, qRange, Vector2.zero);
            tempImg.sprite = s;
            tempImg.material = img.TextureMaterial;
        }
        // Setting localPosition here replaces the position taken from screenPos, so the image ends
        // up 100 units left of this object's origin.
        tempImg.transform.localPosition = new Vector3(-100, 0, 0);
        tempImg.transform.localScale = new Vector3(1f, 1f, 1f);

        // The timer is added with the image so both lists keep the same length and order.
        buffTextTimeList.Add(0);
        buffTextList.Add(tempImg);
    }

    public void ShowEndBuffText(int textId, Vector3 screenPos)
    {
        Image tempImg = Instantiate(mBuffEffImg);
        Vector3 tpos = ScreenPointToNGUIWithoutAnchor(screenPos);
        tempImg.transform.SetParent(this.gameObject.transform, false);
        tempImg.transform.position = tpos;
        tempImg.gameObject.SetActive(true);

        CommonUI.Gemo.Rectangle2D qRange = new CommonUI.Gemo.Rectangle2D();
        CommonUI_Unity3D.Impl.UnityImage img = NewUGuiManger.Instance.ParseAtlasTile("#/shuzi_fox/output/shuzi.xml|zhandou|" + textId, out qRange);
        if (img != null)
        {
            Sprite s = UIUtils.CreateSprite(img, qRange, Vector2.zero);
            tempImg.sprite = s;
            tempImg.material = img.TextureMaterial;
        }
        // Starts 50 units lower than ShowBuffText's images.
        tempImg.transform.localPosition = new Vector3(-100, -50, 0);
        uTools.uTweenPosition pos = tempImg.GetComponent<uTools.uTweenPosition>();
        // The tween waits 0.2 s, then moves the image down by 100 units over 0.2 s, during the
        // window when Update is shrinking it.
        pos.delay = 0.2f;
        pos.duration = 0.2f;
        pos.from = new Vector3(-100, -50, 0);
        pos.to = new Vector3(-100, -150, 0);
        tempImg.transform.localScale = new Vector3(1f, 1f, 1f);

        buffTextTimeList.Add(0);
        buffTextList.Add(tempImg);
    }

    Vector3 ScreenPointToNGUIWithoutAnchor(Vector3 screenPoint)
    {
        Vector3 furthestPointOnAxisYPlane = Vector3.zero;
        furthestPointOnAxisYPlane = uiCamera.ScreenToWorldPoint(screenPoint);
        return furthestPointOnAxisYPlane;
    }





    public void Clear()
    {

        // The flag is set for the whole clear so that Update does not animate entries while they
        // are being destroyed.
        isDoingClear = true;

        if (buffInfoList.Count > 0)
        {
            foreach (Image info in buffInfoList)
            {
                Destroy(info.gameObject, 0.3f);
            }
        }
        buffInfoList.Clear();
        if (buffTextList.Count > 0)
        {
            foreach (Image text in buffTextList)
            {
                Destroy(text.gameObject, 0.3f);
            }
        }
        buffTextList.Clear();
        // The timer list is cleared with the text list so their indices still line up for new
        // entries.
        buffTextTimeList.Clear();

        isDoingClear = false;
    }
}
