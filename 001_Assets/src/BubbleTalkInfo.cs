/*
 * Shows speech bubbles over scene objects on a UGUI canvas and pools them between two shared
 * holder nodes. The first instance to run Start becomes the hidden template and creates a show
 * node and a cache node next to it. AddInfoBar reuses the first cached bubble or clones the
 * template, and InitInfoBar parents it under the show node. SetInfo styles the bubble for a player
 * or a pet, runs the text through PreText to substitute tags and swap an expression tag for
 * placeholder characters, then sizes the background and places the expression sprite. Every frame
 * the bubble follows its target and counts down a delay and then a keep time, after which it hides
 * and unpauses the battle; Remove returns it to the cache.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Text.RegularExpressions;
using CommonUnity3D.UGUI;

public class BubbleTalkInfo : CommonUnity3D.UGUI.DisplayRootBehaviour
{
    /// <summary>
    /// The lazy match takes each tag separately, so "&lt;a&gt;x&lt;b&gt;" yields "&lt;a&gt;" and
    /// "&lt;b&gt;" rather than one span.
    /// </summary>
    private const string _pattern = @"<(.*?)>";
    private const string _dynamicPattern = "<h spr=\"static/dynamic_expression/{0}/effect.xml,{0},{1}\">H</h>";//动态表情
    private const string _staticPattern = "<h img=\"#{0}/output/{0}.xml,{0},{1}\">T</h>";//静态表情

    /// <summary>
    /// Static, so shared by all instances: visible bubbles live under mShowNode and released ones
    /// under mCacheNode. Both are created once in Start.
    /// </summary>
    private static Transform mShowNode = null;
    private static Transform mCacheNode = null;
    private Vector3 lastPos = Vector3.zero;

    public Image mBg;
    public Text mText;
    public Sprite playerBg;//主角背景框
    public Sprite petBg;//怪背景框

    private string mTalkActionType = "0";
    /// <summary>
    /// These hold seconds once SetInfo has divided the inputs by 1000, and UpdatePosition counts
    /// them down.
    /// </summary>
    private float mTalkDelayTimeMS = 0;
    private float mTalkKeepTimeMS = 0;
    private bool mRunActionTime = true;

    public Transform mParent;

    private Vector3 offset;
    /// <summary>
    /// Captured once in Start and subtracted on every UpdatePosition call, instead of the current
    /// frame's deltaTime.
    /// </summary>
    private float mFps = 0;
    private bool mBoolShowText = false;
    private static Camera uiCamera = null;

    public bool isPlaying = false;//是否在播放
    private static GameObject mCurShowNode;//当前显示的泡泡对象
    private bool m_IsPet = false;//是否是怪
    public bool hasPic = false;//是否有表情图

    /// <summary>
    /// Index of the first placeholder character in the processed content. PreText sets it and the
    /// layout loop in SetInfo looks for it.
    /// </summary>
    private int _spriteIndex = 0;//表情插入位置
    private string _emptyStr = "ㄧ";//空格字符
    /// <summary>
    /// RepeatString(_emptyStr, _emptyNum) gives the two-character block that stands in for an
    /// expression image.
    /// </summary>
    private int _emptyNum = 2;//2个空格循环插入
    private CPJSprite _sprite;//表情
    // Use this for initialization
    private static BubbleTalkInfo prefab = null;
    private void Start()
    {
        mFps = Time.deltaTime;
        if (prefab == null)
        {
            prefab = this;
            prefab.gameObject.SetActive(false);
        }
        if (mShowNode == null)
        {
            // Both holders are made siblings of the template, so Clear can destroy their children
            // without touching the template.
            mShowNode = new GameObject("BubbleShowNode").transform;
            mShowNode.parent = prefab.transform.parent;
            mShowNode.localScale = Vector3.one;
            mShowNode.transform.localPosition = new Vector3(1000.0f, 1000.0f, 0.0f);
            mShowNode.transform.SetAsLastSibling();
        }
        if (mCacheNode == null)
        {
            mCacheNode = new GameObject("BubbleCacheNode").transform;
            mCacheNode.parent = prefab.transform.parent;
            mShowNode.transform.localPosition = new Vector3(1000.0f, 1000.0f, 0.0f);
            mCacheNode.localScale = Vector3.one;
            mShowNode.transform.SetAsLastSibling();
        }
        // This camera is shared by every bubble for InitInfoBar and for screen-to-UI conversion.
        if (!uiCamera)
        {
            uiCamera = UGUIMgr.Instance.UICamera;
        }
    }

    ///获取BubbleTalkInfo
    public static BubbleTalkInfo AddInfoBar(Transform parent, Vector3 offset)
    {
        // Start must have run on some instance first, because mCacheNode is null until then.
        // InitInfoBar reparents the reused bubble under mShowNode, so it leaves the cache.
        if (mCacheNode.childCount > 0)
        {
            GameObject obj = mCacheNode.GetChild(0).gameObject;
            BubbleTalkInfo info = InitInfoBar(obj, parent, offset);
            if (info != null)
                return info;
        }
        if (prefab != null)
        {
            GameObject obj = prefab.gameObject;
            if (obj != null)
            {
                // The template is inactive, so the clone is also inactive until SetInfo activates
                // it. The clone takes the name of the target transform.
                mCurShowNode = (GameObject)GameObject.Instantiate(obj, new Vector3(1000.0f, 1000.0f, 0.0f), Quaternion.identity);
                mCurShowNode.name = parent.name;
                BubbleTalkInfo info = InitInfoBar(mCurShowNode, parent, offset);
                info.GetComponent<RectTransform>().transform.SetAsLastSibling();
                return info;
            }
        }

        return null;
    }

    private static BubbleTalkInfo InitInfoBar(GameObject obj, Transform parent, Vector3 offset)
    {
        // Reparenting is what removes a reused bubble from the pool, so the next AddInfoBar sees
        // one fewer cached child.
        obj.transform.SetParent(mShowNode);

        BubbleTalkInfo infobar = obj.GetComponent<BubbleTalkInfo>();
        infobar.mParent = parent;
        infobar.offset = offset;
        obj.transform.localEulerAngles = Vector3.zero;
        // 每次生成泡泡的时候，都需要重新设置泡泡的大小
        float scale = uiCamera.orthographicSize;
        obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);

        return infobar;
    }

    /// <summary>
    /// Nothing happens, not even activation, when mText is unassigned. The pet and player branches
    /// set different colours, font sizes and background padding (nw, nh).
    /// </summary>
    public void SetInfo(string content, string actionType, int delayTimeMS, int keepTimeMS, bool isPet = false)
    {
        m_IsPet = isPet;
        //将气泡移动至最上层
        mShowNode.transform.SetAsLastSibling();

        if (mText)
        {
            if (content == null)
            {
                content = "策划没配内容";
            }
            mBg.type = Image.Type.Sliced;

            int fontSize = 28;
            float nh = 0;
            float nw = 0;
            if (isPet)
            {
                mBg.sprite = petBg;
                mText.color = Color.white;
                fontSize = 24;
                nh = 45;
                nw = 250;
                mBg.rectTransform.anchoredPosition = new Vector2(100, 90);
            }
            else
            {
                mBg.sprite = playerBg;
                mText.color = Color.black;
                fontSize = 28;
                nh = 80;
                nw = 280;
                mBg.rectTransform.anchoredPosition = new Vector2(0, 90);
            }

            mText.lineSpacing = 1.2f;       //设置行距
            mText.fontSize = fontSize;
            // Setting the minimum and maximum to the same value keeps the font size fixed even if
            // best fit is on.
            mText.resizeTextMinSize = fontSize;
            mText.resizeTextMaxSize = fontSize;
            string text = PreText(content);
            mText.text = text;

            //获取当前总行数,默认宽220
            int totalLine = Mathf.CeilToInt(mText.preferredWidth / mText.rectTransform.sizeDelta.x);

            float textHeight = mText.preferredHeight;
            if(totalLine>=0){
                // The text box is fixed at 220 wide and as tall as the text, and the background
                // adds nh to that height. For example, a player text 60 high gives a 280 x 140
                // background.
                mText.rectTransform.sizeDelta = new Vector2(220, textHeight);
                mBg.rectTransform.sizeDelta = new Vector2(nw, nh + textHeight);
            }
            float width = 0;
            float row = 1;
            // Walks the laid-out characters and adds up widths per row to find the row and x
            // offset of the placeholder at _spriteIndex. Those two values later place the sprite.
            for (int i = 0; i < mText.cachedTextGeneratorForLayout.characters.Count; i++)
            {
                UICharInfo info = mText.cachedTextGeneratorForLayout.characters[i];

                // When the next character would pass the box width, the row counter goes up and
                // width restarts at 0.
                if (width + info.charWidth / mText.pixelsPerUnit > mText.rectTransform.sizeDelta.x)
                {
                    //换行，表情占位符位置
                    width = 0;//第i个字符处换行
                    row += 1;
                }

                if(i == _spriteIndex)
                {
                    //检查该位置后是否有占位的空格，如果没有则继续用空格占位
                    string sTemp = string.Empty;
                    float w = 0;
                    // Tests whether each of the two placeholder slots, 9 units wide and scaled by
                    // pixelsPerUnit, fits on this row. If slot j overflows, the pair is replaced
                    // by the j slots that fit: none when the first slot already overflows, one
                    // when only the second does.
                    for(int j = 0;j < _emptyNum;j ++)
                    {
                        w = width + (9) / mText.pixelsPerUnit * (j + 2);
                        if(w > mText.rectTransform.sizeDelta.x)
                        {
                            //不足的地方刚空格占位，也要将文本最后几个空替换成空
                            text = text.Replace(RepeatString(_emptyStr,_emptyNum), sTemp);
                            mText.text = text;
                            break;
                        }
                        sTemp += _emptyStr;
                    }

                    // Stops at the placeholder, so width is left at its x position.
                    break;
                }
                width += info.charWidth / mText.pixelsPerUnit;
            }

            // Sizes are measured again because the placeholder replacement may have shortened the
            // text.
            textHeight = mText.preferredHeight;
            if(totalLine>=0){
                mText.rectTransform.sizeDelta = new Vector2(220, textHeight);
                mBg.rectTransform.sizeDelta = new Vector2(nw, nh + textHeight);
            }
            totalLine = Mathf.CeilToInt(mText.preferredWidth / mText.rectTransform.sizeDelta.x);

            // 表情图
            if (_sprite!=null)
            {
                if (hasPic)
                {
                    // The vertical position steps down per row. For example, textHeight 90,
                    // totalLine 3 and row 2 give 90/3*2 = 60 down, plus 50, so -10.
                    _sprite.Transform.anchoredPosition = new Vector3(width, -textHeight / totalLine * row + 50);
                }else if(_sprite!=null)
                {
                    _sprite.RemoveFromParent(true);
                    Destroy(_sprite.Transform.gameObject, 0.3f);
                    _sprite = null;
                }
            }
            
            mTalkActionType = actionType;
            // Integer division happens before the value is stored, so 1500 becomes 1 and 999
            // becomes 0.
            mTalkDelayTimeMS = delayTimeMS / 1000;
            mTalkKeepTimeMS = keepTimeMS / 1000;
            mBoolShowText = false;
            if (actionType == "1" || actionType == "2")
            {
                mRunActionTime = true;
            }
            else
            {
                mRunActionTime = false;
            }
            isPlaying = true;
            // Runs one placement and countdown step right away, before the bubble is activated.
            UpdatePosition();
            gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// 解析数据
    /// </summary>
    /// <param name="content"></param>
    /// <returns></returns>
    public string PreText(string content)
    {
        MatchCollection mc = Regex.Matches(content, _pattern);
        string name = DataMgr.Instance.UserData.Name;
        int curLangue = 0;//bubble 语言比较特殊，直接写死
        hasPic = false;
        // This edits the GameObject's name, not the content.
        if (base.name.IndexOf("<name>") >= 0)
        {
            base.name = base.name.Replace("<name>", name);
        }

        // Any content containing "<color" is returned unchanged, with no tag substituted.
        if(!content.Contains("<color"))
        {
            foreach (Match match in mc)
            {
                string st = match.Value.Substring(1, match.Value.Length - 2);
                if (match.Value.Contains("#") ||
                    match.Value.Contains("@"))
                {
                    // Expression tags must contain an underscore. For "<#12_1>", idx is 4, sf
                    // becomes "12" and stpl becomes "1".
                    int idx = match.Value.IndexOf('_');
                    //拼接路径
                    string sf = match.Value.Substring(2, idx - 2);//*#0_0467?
                    string stpl = match.Value.Substring(idx + 1, match.Value.LastIndexOf('>') - idx - 1);//类型1动画 0图片

                    //计算表情图占位符位置
                    content = content.Replace(match.Value, RepeatString(_emptyStr,_emptyNum));
                    _spriteIndex = 0;
                    foreach(char charValue in content.ToCharArray())
                    {
                        if(charValue.ToString() == _emptyStr)
                        {
                            break;
                        }
                        _spriteIndex++;
                    }
                    string root = string.Format("/static/dynamic_expression/{0}/",sf);
                    CommonUI.Cell.Game.CSpriteMeta meta = GameUtil.CreateCSpriteMeta("effect", root, sf);
                    // 加载表情,不存在表情，就移除
                    if (_sprite!=null)
                    {
                        _sprite.RemoveFromParent(true);
                        Destroy(_sprite.Transform.gameObject, 0.3f);
                    }
                    
                    if (meta!=null)
                    {
                        _sprite = new CPJSprite(meta);
                        _sprite.Name = "img";
                        (_sprite.Transform).SetParent((mText.transform), false);
                        _sprite.UnityObject.SetActive(true);
                        hasPic = true;
                    }
                }
                else
                {
                    // "<name>" becomes the player's name in green. Any other tag is looked up in
                    // the Lua text table as STORY_0_<tag> and stays unchanged when the lookup is
                    // empty.
                    if (st.Equals("name"))
                    {
                        content = content.Replace(match.Value, string.Format("<color=#0ad10aff>{0}</color>", name));
                    }
                    else
                    {
                        string str = luaFunction.Instance.getLuaString("textConfig/AllText", "STORY_"+curLangue+"_"+st);
                        if (!string.IsNullOrEmpty(str))
                        {   
                            content = content.Replace(match.Value, str);
                        }
                    }

                }
            }
        }
        
        return content;
    }

    /// <summary>
    /// BlockCopy offsets are in bytes, hence the sizeof(char) factor. ("ab", 2) copies 4 bytes at
    /// byte offsets 0 and 4 and gives "abab"; n = 0 gives an empty string.
    /// </summary>
    public static string RepeatString(string str, int n)
    {
        char[] chars = str.ToCharArray();
        char[] dupy = new char[chars.Length * n];

        for (int i = 0; i < n; i++)
            System.Buffer.BlockCopy(chars, 0, dupy, i * chars.Length * sizeof(char), chars.Length * sizeof(char));

        return new string(dupy);
    }
    //根据字符数确定实际占用行数
    public int GetRowNum(int len)
    {
        int row = 0;
        if (len > 0)
        {
            row = len / 6;
            if (len % 6 > 0)
            {
                row++;
            }
        }

        return row;
    }
    /// <summary>
    /// While TianyuBattle reports the first scene entry, the text and background stay hidden
    /// whatever var is. Action type "3" never shows the background.
    /// </summary>
    public void ShowBubble(bool var)
    {
        if (TianyuBattle.Instance != null && TianyuBattle.Instance.isDoFirstEntryScene())
        {
            mBoolShowText = false;
            mText.gameObject.SetActive(false);
            mBg.gameObject.SetActive(false);
            return;
        }
        mBoolShowText = var;
        mText.gameObject.SetActive(var);
        mBg.gameObject.SetActive(var&&mTalkActionType != "3");
    }

    /// <summary>
    /// Parking the bubble under mCacheNode makes it the first candidate for AddInfoBar. isPlaying
    /// is not reset here.
    /// </summary>
    public void Remove()
    {
        gameObject.SetActive(false);
        gameObject.transform.SetParent(mCacheNode);
        mParent = null;
    }

    private void UpdatePosition()
    {
        if (mParent != null && Camera.main != null && this.transform != null)
        {
            float contentPosOffset = 0;
            if (m_IsPet)
            {
                contentPosOffset = -0.3f;
            }
            // Projects a point offset.z along the bubble's up axis from the target, lowered by 0.3
            // for pets, into screen space, then into UI camera space.
            Vector3 position = Camera.main.WorldToScreenPoint(mParent.position + this.transform.up * (offset.z + contentPosOffset));

            Vector3 tip = ScreenPointToNGUIInScreenWithoutAnchor(position);
            tip = new Vector3(tip.x, tip.y, 0);
            // The transform is written only when the projected spot actually changes.
            if (!lastPos.Equals(tip))
            {
                lastPos = tip;
                this.transform.position = tip;
            }
            // First the delay phase counts down with nothing shown. Then the keep phase shows the
            // bubble, and the final branch ends playback.
            if (mTalkDelayTimeMS > 0)
            {
                mTalkDelayTimeMS = mTalkDelayTimeMS - mFps;
            }
            else if (mTalkKeepTimeMS > 0)
            {
                mTalkKeepTimeMS = mTalkKeepTimeMS - mFps;
                if (!mBoolShowText)
                {
                    ShowBubble(true);
                }
                if (mRunActionTime)
                {
                    mRunActionTime = false;
                }
            }
            else
            {
                isPlaying = false;
                if (TianyuBattle.Instance != null)
                {
                    TianyuBattle.Instance.PauseBattle(false);
                }
                gameObject.SetActive(false);
            }
        }
        else
        {
            // If the target or main camera is gone, a playing bubble ends the same way as when its
            // keep time runs out.
            if(isPlaying)
            {
                isPlaying = false;
                if (TianyuBattle.Instance != null)
                {
                    TianyuBattle.Instance.PauseBattle(false);
                }
                gameObject.SetActive(false);
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        UpdatePosition();
    }

    private void UpdateAction()
    {
        if (mTalkActionType == "1")
        {
            uTools.uTweenScale.Begin(this.gameObject, new Vector3(0.6f, 0.6f, 0.6f), new Vector3(1.0f, 1.0f, 1.0f), 0.1f, 0);
        }
        else if (mTalkActionType == "2")
        {
            uTools.uTweenPosition.Begin(this.gameObject, new Vector3(10, 0, 0), new Vector3(-10, 0, 0), 0.1f, 0);
        }
    }

    static private Vector3 ScreenPointToNGUIInScreenWithoutAnchor(Vector3 screenPoint)
    {
        Vector3 result = Vector3.zero;
        //相对UIRoot的坐标
        result = uiCamera.ScreenToWorldPoint(screenPoint);
        return result;

    }

    /// <summary>
    /// Destroys every shown and cached bubble after 0.3 seconds, going from the last child down.
    /// The template and the holder nodes remain.
    /// </summary>
    public static void Clear()
    {
        if (mShowNode != null)
        {
            for (int i = mShowNode.childCount - 1; i >= 0; i--)
            {
                GameObject obj = mShowNode.GetChild(i).gameObject;
                GameObject.Destroy(obj, 0.3f);
            }
        }
        if (mCacheNode != null)
        {
            for (int i = mCacheNode.childCount - 1; i >= 0; i--)
            {
                GameObject obj = mCacheNode.GetChild(i).gameObject;
                GameObject.Destroy(obj, 0.3f);
            }
        }
    }
}
