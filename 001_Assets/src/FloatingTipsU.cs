/*
 * Queues and animates transient on-screen tips through a singleton that is created on first
 * access. Each Show method builds a display node (a cloned template box holding rich text, a bare
 * rich-text line, or an image), wraps it in a FloatingHelper and appends it to the waiting list.
 * Nothing appears until Update, which must be called every frame. Update moves waiting tips to the
 * active list by orientation: portrait tips are spaced by a frame countdown, while horizontal and
 * special tips run one at a time per kind. Active helpers move, then fade, and finished ones are
 * removed and disposed; three counters track how many of each kind are active.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using CommonAI;
using CommonLang.Xml;
using CommonUI.Data;
using CommonUI.Display.Text;
using CommonUI.Gemo;
using CommonUI_Unity3D.Impl;
using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIEditor;
using CommonUnity3D.UGUIEditor.UI;
using UnityEngine;

public class FloatingTipsU
{
    /// <summary>
    /// GUI file loaded by GetItemNode; its "getitem" child is cloned once for every portrait text
    /// tip.
    /// </summary>
    private const string GETITEM_PATH = "kung_fox/ui_kuang_tip.gui.xml";

    // 0 表示竖直方向上 1 表示水平方向上
    private const int PORTRAIT = 0;
    private const int HORIZONTAL = 1;
    /// <summary>
    /// Every orientation other than PORTRAIT is drawn by FloatingHelperHorizontal, and
    /// AddFloating/RemoveFloating count any value besides 0 and 1 as special.
    /// </summary>
    private const int SPECIAL = 2;
    private UIComponent mItemRoot;
    /// <summary>
    /// Tips that have been requested but not released by Update yet, kept in request order so each
    /// GetFloatingWait call returns the oldest tip of that kind.
    /// </summary>
    private List<FloatingHelper> mFloatingWaitList = new List<FloatingHelper>();
    /// <summary>
    /// Tips currently moving or fading; only Update, the clear methods and RemoveFloating take
    /// items out of this list.
    /// </summary>
    private List<FloatingHelper> mFloatingList = new List<FloatingHelper>();
    /// <summary>
    /// Active-tip counts per kind, kept in step with mFloatingList by AddFloating and
    /// RemoveFloating; Update releases a horizontal or special tip only while its count is zero.
    /// </summary>
    private int mPortraitReference = 0;
    private int mHorizontalReference = 0;
    private int mSpecialReference = 0;
    /// <summary>
    /// The value -1 means the level threshold has not been read from Lua yet; InterceptNotice fills
    /// it on its first call and reuses it after that.
    /// </summary>
    private static int RECEIVE_NOTICE_LEVEL = -1;
    private static FloatingTipsU mInstance;
    
    public static FloatingTipsU Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new FloatingTipsU();
            }
            return mInstance;
        }
    }

    /// <summary>
    /// Portrait spacing: mFrame counts Update calls since the last portrait release, and
    /// mFrameCount is the gap that the last released tip asked for.
    /// </summary>
    private int mFrameCount;
    private uint mFrame;

    /// <summary>
    /// The three release steps run before the active loop reads Count, so a tip released here gets
    /// its first Update (and so its start call) in the same frame.
    /// </summary>
    public void Update(float deltaTime)
    {
        if (GetWaitListCount(0) > 0)
        {
            ++mFrame;
            // mFrameCount starts at 0 and is reset to 0 when the active list empties, so the first
            // portrait tip in a burst is released at once (mFrame becomes 1, and 1 >= 0).
            if (mFrame >= mFrameCount)
            {
                mFrame = 0;
                FloatingHelper waitItem = GetFloatingWait(PORTRAIT);
                mFloatingWaitList.Remove(waitItem);
                AddFloating(waitItem);
                // The next gap is this tip's height divided by its speed. For example, a 40-unit
                // box at speed 2 gives 20 frames, so the next tip waits until this one has moved
                // its own height.
                mFrameCount = waitItem.GetWaitFrame();
            }
        }
        if (GetWaitListCount(1) > 0)
        {
            // Horizontal tips are shown strictly one after another; the next one waits until the
            // current one finishes and RemoveFloating brings the count back to 0.
            if (mHorizontalReference == 0)
            {
                FloatingHelper waitItem = GetFloatingWait(HORIZONTAL);
                mFloatingWaitList.Remove(waitItem);
                AddFloating(waitItem);
            }
        }
        if (GetWaitListCount(2) > 0)
        {
            if (mSpecialReference == 0)
            {
                FloatingHelper waitItem = GetFloatingWait(SPECIAL);
                mFloatingWaitList.Remove(waitItem);
                AddFloating(waitItem);
            }
        }

        // Finished items are first collected in rList and removed after the loop, because removing
        // them from mFloatingList during the indexed loop would shift the items still to be
        // visited.
        var count = mFloatingList.Count;
        if (count > 0)
        {
            FloatingHelper floatingItem = null;
            List<FloatingHelper> rList = null;
            for (var i = 0; i < count; i++)
            {
                floatingItem = mFloatingList[i];
                if (floatingItem.IsFinsish())
                {
                    if (rList == null)
                    {
                        rList = new List<FloatingHelper>();
                    }
                    rList.Add(floatingItem);
                }
                else
                {
                    floatingItem.Update();
                }
            }
            if (rList != null)
            {
                foreach (var item in rList)
                {
                    RemoveFloating(item);
                    item.Dispose();
                }
                rList.Clear();
                // With no active tips, the portrait countdown is cleared so the next portrait tip
                // does not wait for the gap of one that is already gone.
                if (mFloatingList.Count == 0)
                {
                    mFrameCount = 0;
                }
            }
        }
    }

    /// <summary>
    /// The counter decremented depends only on the helper's Orientation, so that value must not
    /// change between AddFloating and RemoveFloating.
    /// </summary>
    private void RemoveFloating(FloatingHelper fh)
    {
        mFloatingList.Remove(fh);
        if (fh.Orientation == PORTRAIT)
        {
            mPortraitReference--;
        }
        else if (fh.Orientation == HORIZONTAL)
        {
            mHorizontalReference--;
        }
        else
        {
            mSpecialReference--;
        }
    }

    private void AddFloating(FloatingHelper fh)
    {
        mFloatingList.Add(fh);
        if (fh.Orientation == PORTRAIT)
        {
            mPortraitReference++;
        }
        else if (fh.Orientation == HORIZONTAL)
        {
            mHorizontalReference++;
        }
        else
        {
            mSpecialReference++;
        }
    }

    /// <summary>
    /// Returns the first active tip with the given orientation in list order, or null when there is
    /// none; ClearAllTips calls it repeatedly to drain portrait tips.
    /// </summary>
    private FloatingHelper GetFloatingList(byte orientation)
    {
        for (var i = 0; i < mFloatingList.Count; i++)
        {
            if (mFloatingList[i].Orientation == orientation)
            {
                return mFloatingList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the oldest waiting tip of that orientation, or null; Update only calls it after
    /// GetWaitListCount has shown that at least one exists.
    /// </summary>
    private FloatingHelper GetFloatingWait(byte orientation)
    {
        for (var i = 0; i < mFloatingWaitList.Count; i++)
        {
            if (mFloatingWaitList[i].Orientation == orientation)
            {
                return mFloatingWaitList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Substring match: the text counts as a repeat if it contains the text of any shown or waiting
    /// portrait tip. Tips without text (picture tips) are skipped.
    /// </summary>
    private bool IsRepeatFloating(string text)
    {
        foreach (FloatingHelper fh in mFloatingList)
        {
            if (fh.Orientation == PORTRAIT && !string.IsNullOrEmpty(fh.Text) && text.Contains(fh.Text))
            {
				return true;
            }
        }

        foreach (FloatingHelper fh in mFloatingWaitList)
        {
            if (fh.Orientation == PORTRAIT && !string.IsNullOrEmpty(fh.Text) && text.Contains(fh.Text))
            {
				return true;
            }
        }

        return false;
    }

    private int GetWaitListCount(byte orientation)
    {
        var count = 0;
        for (var i = 0; i < mFloatingWaitList.Count; i++)
        {
            if (mFloatingWaitList[i].Orientation == orientation)
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Inverse view of reject; while false, ShowFloatingTips(DisplayNode, ...), ShowFloatingTipsH
    /// with four arguments and ShowFloatingTips(string) return before queuing anything.
    /// </summary>
    public bool Enable
    {
        get { return !reject; }
        set { reject = !value; }
    }
    private bool reject;

    /// <summary>
    /// The template root is created lazily and rebuilt if it is null or its Unity object is
    /// destroyed; it stays hidden on the tip layer, and each caller gets its own clone.
    /// </summary>
    public DisplayNode GetItemNode()
    {
        if (mItemRoot == null || ImportLuaFunction.GetInstance().IsDestroyed(mItemRoot.UnityObject))
        {
            mItemRoot = NewUGuiManger.Instance.CreateFromFile(GETITEM_PATH, null);
            NewUGuiManger.Instance.LayerAddChild(mItemRoot, NewUGui.UILayer.Tip);
            mItemRoot.Visible = false;
        }	

        if (mItemRoot != null)
        {
            var item = mItemRoot.FindChildByEditName("getitem", true);
            if (item != null)
            {
                // Returns null when the template lacks a "getitem" child; callers use the result
                // without checking for null.
                return item.Clone();
            }
        }
        return null;
    }


    /// <summary>
    /// Disposes every queued and active tip, then destroys the hidden template so the next
    /// GetItemNode call loads it again.
    /// </summary>
    public void Dispose()
    {
        ClearAllFloatingTips();
        if (mItemRoot != null)
        {
            mItemRoot.RemoveFromParent(false);
            mItemRoot.Dispose();
            mItemRoot = null;
        }
    }

	/// <summary>
	/// Shows the floating tips.
	/// </summary>
	/// <param name="node">Node.</param>
	/// <param name="distance">浮动高度.</param>
	/// <param name="parent">层次</param>
	/// <param name="beginPosition">开始位移 相对 对父层次。 相对坐标</param>
	/// <param name="orientation"></param>
	/// <param name="AText">A text.</param>
    public void ShowFloatingTips(DisplayNode node, float distance, DisplayNode parent, Vector2 beginPosition, int orientation = PORTRAIT, string AText="")
    {
        // Common sink for every tip: fills in the parent and start position when they are not
        // given, picks the helper class and only queues the tip; it is displayed later by Update.
        if (!Enable) return;

        if (parent == null)
        {
            parent = NewUGuiManger.Instance.GetTipLayer();
        }

        // A zero vector means "not given", so a caller cannot ask for (0,0) itself. A 1136x640
        // parent gives (568, 220), the same as the fallback used when the parent width is 0.
        if (beginPosition == Vector2.zero)
        {
            if(parent.Width == 0)
            {
                beginPosition = new Vector2(568f, 220f);
            }
            else
            {
                beginPosition = new Vector2(parent.Width * 0.5f, parent.Height * 0.5f - 100);
            }
        }
        FloatingHelper fp = null;
        // Portrait tips use FloatingHelper, which moves along Y. Any other orientation, SPECIAL
        // included, uses FloatingHelperHorizontal, whose constructor replaces the distance with
        // the content width of the node.
        if (orientation == PORTRAIT)
        {
            // 飘字汇
            fp = new FloatingHelper(node, distance, parent, beginPosition);
        }
        else
        {  
            // 横向滚动汇
            distance = parent.Width + node.Width;
            // The horizontal helper casts the node to RichTextPan, so every non-portrait node must
            // be a RichTextPan or construction throws InvalidCastException.
            fp = new FloatingHelperHorizontal(node, distance, parent, beginPosition);
            fp.mSpeed = 4F;
        }
        fp.Orientation = (byte)orientation;
        // The stored text is what IsRepeatFloating compares against later, and it only does so for
        // portrait tips.
        fp.Text = AText;
        if (mFloatingWaitList != null)
        {
            mFloatingWaitList.Add(fp);
        }
    }

    /// <summary>
    /// Builds a single-line rich-text node as wide as the tip layer; portrait text goes inside a
    /// cloned template box, while horizontal and special text is queued bare.
    /// </summary>
    public void ShowFloatingTips(AttributedString text, float distance,
        byte orientation = PORTRAIT, int offSetY= 0)
    {
        if (text == null) return;

        DisplayNode tipLayer = NewUGuiManger.Instance.GetTipLayer();
        Vector2 beginPosition;
        var floatText = new RichTextPan(false, string.Empty);
        floatText.UnityObject.name = "FloatingTipsU";
        floatText.RichTextLayer.SetEnableMultiline(false);
        floatText.RichTextLayer.SetWidth(tipLayer.Width);
        floatText.RichTextLayer.SetString(text);

        if (orientation == PORTRAIT)
        {
            var item = GetItemNode();
            // The box is the text width plus 60, with a minimum of 200: content 100 gives 200, and
            // content 250 gives 310.
            item.Size2D = new Vector2(Mathf.Max(200, floatText.RichTextLayer.ContentWidth + 60), item.Height);
           
            item.AddChild(floatText);

            floatText.Size2D = new Vector2(item.Width, item.Height);
            // The text is centred horizontally in the box and placed at 0.4 of the spare height
            // vertically, not at the middle.
            floatText.Position2D = new Vector2((item.Width - floatText.RichTextLayer.ContentWidth) * 0.5f,
                (item.Height - floatText.RichTextLayer.ContentHeight) * 0.4f);

            // The box starts at 80% of the tip layer height, with its centre on the layer's
            // horizontal centre because half the box width is subtracted from x.
            beginPosition = new Vector2(tipLayer.Width * 0.5f, tipLayer.Height * 0.8f);
            beginPosition.x -= (item.Width * 0.5f);
            ShowFloatingTips(item, distance, tipLayer, beginPosition, orientation, floatText.RichTextLayer.Text);
        }
        else
        {
            floatText.Size2D = new Vector2(600, 40f);
            // x is later overwritten by FloatingHelperHorizontal.start with the mask width; the y
            // value (offSetY) becomes the vertical offset of the mask.
            beginPosition = new Vector2((tipLayer.Width + 100), offSetY);
            ShowFloatingTips(floatText, distance, tipLayer, beginPosition, orientation, floatText.RichTextLayer.Text);
        }
    }

	//浮动飘 提示
    public void ShowFloatingItemTips(string text)
    {
		// Portrait tip from markup that rises 60 units; unlike ShowFloatingTips(string), this path
		// does not check for repeats.
		ShowFloatingTipsH(text, 60f, PORTRAIT);
    }

	public void ShowFloatingTipsH(string htmlText, float distance, byte orientation)
    {
		// Special tips are placed 50 units lower on the offset axis than horizontal ones, which
		// use 0.
		if (orientation == SPECIAL)
		{
			ShowFloatingTipsH(htmlText, distance, orientation, 50);
		}
		else
		{
			ShowFloatingTipsH(htmlText, distance, orientation, 0);
		}
    }


    /// <summary>
    /// Parses markup into an attributed string. Malformed XML is logged as a warning and dropped,
    /// and failures while decoding or showing are logged as errors instead of being thrown to the
    /// caller.
    /// </summary>
    public void ShowFloatingTipsH(string htmlText, float distance, byte orientation, int offSetY)
    {
        if (!Enable) return;

        if (orientation == HORIZONTAL)
        {
            // Horizontal notices can be suppressed by player level and scene type; special and
            // portrait tips are never intercepted here.
            if (InterceptNotice())
            {
                return;
            }
        }

        XmlDocument xmlText = null;
        try
        {
            // Line breaks are removed before parsing because the text is shown on a single line.
            htmlText = htmlText.Replace("\n", string.Empty);
            htmlText = htmlText.Replace("\r", string.Empty);
            xmlText = XmlUtil.FromString(htmlText, false);
        }
        catch (Exception ex)
        {
            xmlText = null;
            Debugger.LogWarning("ShowFloatingTips format error " + htmlText + " " + ex.Message);
        }

        if (xmlText != null)
        {
            try
            {
                var at = UIFactory.Instance.DecodeAttributedString(xmlText, null);
                ShowFloatingTips(at, distance, orientation,offSetY);
            }
            catch (Exception e)
            {
                Debugger.LogError("FloatingTips has error"  + e.StackTrace);
            }
        }
    }

	//浮动飘 提示
    public void ShowFloatingTips(string text)
    {
        // Plain-text portrait tip that rises a fixed 100 units. It is dropped when it contains the
        // text of a tip that is already shown or waiting.
        if (!Enable) return;
        if (IsRepeatFloating(text))
        {
            return;
        }

        // The check looks for the exact "<font>" substring, so "Hello" becomes
        // "<font>Hello</font>", and text that only has a font tag with attributes is wrapped
        // again.
        if (text.IndexOf("<font>") == -1 )
        {
            text = "<font>" + text + "</font>";
        }
		
		
        XmlDocument xmlText = null;
        try
        {
            xmlText = XmlUtil.FromString(text, false);
        }
        catch (Exception ex)
        {
            xmlText = null;
            Debugger.LogWarning("ShowFloatingTips format error " + text + " " + ex.Message);
            return;
        }
        DisplayNode tipLayer = NewUGuiManger.Instance.GetTipLayer();
        Vector2 beginPosition;
        var floatText = new RichTextPan(false, string.Empty);
        floatText.UnityObject.name = "FloatingTipsU";
        floatText.RichTextLayer.SetEnableMultiline(false);
        floatText.RichTextLayer.SetWidth(tipLayer.Width);
        floatText.RichTextLayer.SetString(UIFactory.Instance.DecodeAttributedString(xmlText, null));

        var item = GetItemNode();
        // Unlike the attributed-string overload, the padding is 30 and the text is centred
        // vertically at 0.5, so the two kinds of portrait box differ in size for the same text.
        item.Size2D = new Vector2(Mathf.Max(200, floatText.RichTextLayer.ContentWidth + 30), item.Height);
       
        item.AddChild(floatText);

        floatText.Size2D = new Vector2(item.Width, item.Height);
        floatText.Position2D = new Vector2((item.Width - floatText.RichTextLayer.ContentWidth) * 0.5f,
            (item.Height - floatText.RichTextLayer.ContentHeight) * 0.5f);

        beginPosition = new Vector2(tipLayer.Width * 0.5f, tipLayer.Height * 0.8f);
        beginPosition.x -= (item.Width * 0.5f);
        // 参考游戏100的高度 飘动
        ShowFloatingTips(item, 100, tipLayer, beginPosition, 0, floatText.RichTextLayer.Text);
    }

    /// <summary>
    /// 显示浮动提示（图片）。
    /// </summary>
    /// <param name="imageName">图片名.</param>
    /// <param name="imagePath">Path.</param>
    public void ShowFloatingTipsImage(string imageName, string imagePath)
    {
        // Image tips pass a null parent and a zero start position, so they use the tip layer and
        // the automatic centre position, and rise 80 units.
        var image = new UEImageBox();
        UnityImage image1 =  GameUtil.CreateUnityImage(imageName, imagePath, ".png");
        UILayout layout = UILayout.CreateUILayoutImage(UILayoutStyle.IMAGE, image1, 8, null);
        if(layout != null)
        {
            ((UIComponent)image).Layout = layout;
        }
        // The empty text means image tips are never used as a repeat match by IsRepeatFloating.
        ShowFloatingTips(image, 80, null, Vector2.zero, PORTRAIT, string.Empty);
    }

    /// <summary>
    /// Clears only portrait tips, both waiting and active, and resets only the portrait counter;
    /// horizontal and special tips keep running.
    /// </summary>
    public void ClearAllTips()
    {
        while (GetWaitListCount(0) > 0)
        {
            FloatingHelper item = GetFloatingWait(0);
            mFloatingWaitList.Remove(item);
            item.Dispose();
        }
        while (GetFloatingList(0) != null)
        {
            FloatingHelper item = GetFloatingList(0);
            mFloatingList.Remove(item);
            item.Dispose();
        }

        mPortraitReference = 0;
    }

    /// <summary>
    /// Disposes every tip in both lists and resets all three counters so Update can release new
    /// horizontal and special tips right away.
    /// </summary>
    public void ClearAllFloatingTips()
    {
        // 清空队列
        if (mFloatingWaitList != null)
        {
            foreach (FloatingHelper fh in mFloatingWaitList)
            {
                fh.Dispose();
            }
            mFloatingWaitList.Clear();
        }

        // 清空正在显示中的
        if (mFloatingList != null)
        {
            foreach (FloatingHelper fh in mFloatingList)
            {
                fh.Dispose();
            }
            mFloatingList.Clear();
        }

        mHorizontalReference = 0;
        mPortraitReference = 0;
        mSpecialReference = 0;
    }

    // 拦截通知：低等级玩家在指定场景中不显示横向通知
    private bool InterceptNotice()
    {
        // The threshold is read from Lua only once per run because the static field keeps it; the
        // Convert call is outside the try block.
        if (RECEIVE_NOTICE_LEVEL == -1)
        {
            // lua获取
            RECEIVE_NOTICE_LEVEL = Convert.ToInt32(luaFunction.Instance.doLuaFunction(
                "getTextFormLua", "textConfig/GameConfig", "ENABLE_NOTICE_LEVEL"));
        }

        try
        {
            // Blocks only when the level is at or below the threshold and the current battle scene
            // is a single dungeon or offline PvP; a failed lookup is logged and the notice is
            // shown.
            if (DataMgr.Instance.UserData.Level <= RECEIVE_NOTICE_LEVEL)
            {
                if (TianyuBattle.Instance != null && (TianyuBattle.Instance.GetSceneType() == FendeLix.Plugins.ZaldaraSceneProperties.SceneType.SINGLE_DUNGEON || TianyuBattle.Instance.GetSceneType() == FendeLix.Plugins.ZaldaraSceneProperties.SceneType.OFFLINE_PVP))
                {
                    return true;
                }
            }
        }
        catch (Exception e)
        {
            Debugger.Log(e.StackTrace);
        }

        return false;
    }
    /// <summary>
    /// Moves one tip node along its path and then fades it; the owner calls Update once per frame
    /// until IsFinsish returns true, then disposes the helper.
    /// </summary>
    internal class FloatingHelper
    {
        protected bool mStart;
        protected float mDistance;
        /// <summary>
        /// Units moved per Update call; the owner sets it to 4 for horizontal tips.
        /// </summary>
        public float mSpeed = 2f;
        protected float mDelay = 1.0f;
        protected Vector2 mBeginPosition = Vector2.zero;
        protected byte orientation;
        protected bool mIsFinish;
        protected DisplayNode mNode;
        protected DisplayNode mParent;

        private string AText;
        public bool isDispose;

        internal FloatingHelper(DisplayNode node, float distance, DisplayNode parent, Vector2 beginPosition)
        {
            mNode = node;
            mParent = parent;
            mDistance = distance;
            mBeginPosition = beginPosition;
        }

        public byte Orientation
        {
            get { return orientation; }
            set { orientation = value; }
        }

        public string Text
        {
            get{ return AText;}
            set { AText = value; }
        }

        public bool IsFinsish()
        {
            return mIsFinish;
        }

        /// <summary>
        /// When the parent is already disposed, the tip is marked finished without being attached,
        /// and the next owner Update removes and disposes it.
        /// </summary>
        public virtual void start()
        {
            mNode.Position2D = mBeginPosition;
            mStart = true;
            if (mParent.IsDispose)
            {
                mIsFinish = true;
                return;
            }
            mParent.AddChild(mNode);

            // Only portrait nodes get depth 501 here; the horizontal subclass gives that depth to
            // its mask instead.
            if (orientation == PORTRAIT)
            {
                NewUGuiManger.Instance.SetTipDepth(mNode.UnityObject, 501);
            }
        }

        public virtual void Update()
        {
            if (!mStart)
            {
                start();
            }
            // Y decreases by the speed until it is below start minus distance. With a start of
            // 512, distance 100 and speed 2, the node moves for 51 calls to 410, and every call
            // after that fades it.
            if (mNode.Y < (mBeginPosition.y - mDistance))
            {
                UpdateAlpha();
            }
            else
            {
                mNode.Y -= mSpeed;
            }
        }

        protected void UpdateAlpha()
        {
            // Starting from alpha 1.0, the 7th call is the first to reach zero or below (0.1 after
            // six calls), which ends the tip.
            mNode.Alpha -= 0.15f;
            if (mNode.Alpha <= 0)
            {
                mIsFinish = true;
            }
        }

        /// <summary>
        /// Can be called more than once; the node is destroyed only the first time because it is
        /// set to null afterwards.
        /// </summary>
        public virtual void Dispose()
        {
            isDispose = true;
            if (mNode != null)
            {
                mNode.RemoveFromParent(false);
                mNode.Dispose();
                mNode = null;
            }
            mBeginPosition = Vector2.zero;
        }

        /// <summary>
        /// The result is truncated: a height of 45 at speed 2 gives 22 frames. It reads mNode, so
        /// it must be called before Dispose.
        /// </summary>
        public virtual int GetWaitFrame()
        {
            return (int)(mNode.Height / mSpeed);
        }
    }

    /// <summary>
    /// Scrolls a single line of rich text leftwards inside a clipping mask, used for every
    /// non-portrait orientation.
    /// </summary>
    internal class FloatingHelperHorizontal : FloatingHelper
    {
        UEImageBox maskLayer;
        internal FloatingHelperHorizontal(DisplayNode node, float distance, DisplayNode parent, Vector2 beginPosition) : base(node, distance, parent, beginPosition)
        {
            mNode = node;
            mParent = parent;
            // The node's content width becomes the distance, so the fade starts only after the
            // whole line has passed the mask's left edge.
            mDistance = ((RichTextPan)mNode).RichTextLayer.ContentWidth;
            mBeginPosition = beginPosition;
        }

        public override void Update()
        {
            if (!mStart)
            {
                start();
            }
            // X keeps decreasing while the node fades. For example, with a 600-wide mask, 300
            // content width and speed 4, the fade starts after 226 calls, when X reaches -304.
            mNode.X -= mSpeed;
            if (mNode.X < -mDistance)
            {
                UpdateAlpha();
            }
        }
        
        /// <summary>
        /// Builds a stretched image box as a mask, places the text inside it and starts the text at
        /// the mask's right edge.
        /// </summary>
        public override void start()
        {
            maskLayer = new UEImageBox();
            maskLayer.Name = "maskLayer";
            Rectangle2D rect;
            UnityImage image = NewUGuiManger.Instance.ParseAtlasTile("#zhujiemian_fox/output/zhujiemian.xml|zjm_cbb|109", out rect);
            ((UIComponent)maskLayer).Layout = UILayout.CreateUILayoutImage(UILayoutStyle.STRETCH, image, 19, rect);
            mParent.AddChild(maskLayer);

            maskLayer.Position2D = new Vector2(280f, 80f + mBeginPosition.y);
            // The mask leaves 280 units on the left and 235 on the right of the screen width and
            // takes its height from the atlas tile rectangle.
            maskLayer.Size2D = new Vector2(NewUGuiManger.Instance.ScreenWidth - 280f - 235f, rect.height);
            // The Unity UI Mask component clips the scrolling text to the bounds of this box.
            maskLayer.UnityObject.AddComponent<UnityEngine.UI.Mask>();
            NewUGuiManger.Instance.SetTipDepth(maskLayer.UnityObject, 501);

            mBeginPosition.x = maskLayer.Width;
            // base.start attaches the node to the tip layer and sets its position first; the node
            // is then moved into the mask, so the mask width becomes the start x relative to the
            // mask.
            base.start();

            maskLayer.AddChild(mNode);
            // The line is centred vertically in the mask, and its width is set to the content
            // width so that the distance matches the drawn text.
            mNode.Y = (maskLayer.Height - (((RichTextPan)mNode).RichTextLayer.ContentHeight)) / 2f;
            mNode.Width = mDistance;
        }

        /// <summary>
        /// The mask is removed before the base class disposes the text node.
        /// </summary>
        public override void Dispose()
        {
            if (maskLayer != null)
            {
                maskLayer.RemoveFromParent(false);
                maskLayer.Dispose();
                maskLayer = null;
            }
            base.Dispose();
        }
    }


}
