/*
 * Builds two hidden effect sprites on the HUD layer when constructed, then lets callers set their
 * height and turn each one on or off. Both sprites come from effect metadata, are centered by
 * anchor and pivot, scaled to 0.6 and moved 10 units right. If either metadata is null, that
 * sprite is never created. Show and ShowGen first check the shared user data wedding flag, which
 * forces the sprite hidden. ShowGen also hides mNodeGen during the battle's first scene entry, and
 * calls StopSeek whenever it is asked to show.
 */
#region using

using CommonAI;
using CommonUI.Cell.Game;
using CommonUnity3D.UGUI;
using pomelo.area;
using Pomelo.DotNetClient;
using UnityEngine;

#endregion

/// <summary>
///     寻路提示组件
/// </summary>
public class SeekTip
{
    private CPJSprite mNode;
	private CPJSprite mNodeGen;


    public SeekTip()
    {
        Init();
    }

    private void Init()
    {
		CSpriteMeta mSpriteMeta = GameUtil.CreateCSpriteMeta("effect", "/effect/effect_zidongxunlu/", "zidongxunlu");
		CSpriteMeta mSpriteMetaGen = GameUtil.CreateCSpriteMeta("effect", "/effect/effect_gensuiduizhang/", "gensuiduizhang");
		// If metadata creation returned null, mNode stays null, and SetTipHeight skips it.
		if (mSpriteMeta != null)
		{
			mNode = new CPJSprite(mSpriteMeta);
			mNode.Transform.anchorMax = new Vector2(0.5f, 0.5f);
			mNode.Transform.anchorMin = new Vector2(0.5f, 0.5f);
			mNode.Transform.pivot = new Vector2(0.5f, 0.5f);
			mNode.Scale = new Vector2(0.6f, 0.6f);
			// The X shift is applied after the sprite is attached to the HUD layer.
			NewUGuiManger.Instance.GetHUDLayer().AddChild(mNode);
			mNode.X = mNode.X + (10);
			mNode.Visible = false;
		}

		if (mSpriteMetaGen != null)
		{
			mNodeGen = new CPJSprite(mSpriteMetaGen);
			mNodeGen.Transform.anchorMax = new Vector2(0.5f, 0.5f);
			mNodeGen.Transform.anchorMin = new Vector2(0.5f, 0.5f);
			mNodeGen.Transform.pivot = new Vector2(0.5f, 0.5f);
			mNodeGen.Scale = new Vector2(0.6f, 0.6f);
			NewUGuiManger.Instance.GetHUDLayer().AddChild(mNodeGen);
			mNodeGen.X = mNodeGen.X + (10);
			mNodeGen.Visible = false;
		}
    }

    /// <summary> 设置提示高度的偏移量，height传入的是高度的百分比</summary>
    public void SetTipHeight(float height)
    {
        if (mNode != null)
        {
            var visible = NewUGuiManger.Instance.GetHUDLayer().Size2D;
            // Height is a fraction of 80 units subtracted from half the HUD height, e.g. HUD
            // height 720 and height 0.5 give 360 - 40 = 320.
            mNode.Y = visible.y / 2 - height * 80; //减去高度的偏移量
        }
		if (mNodeGen != null)
		{
			var visible = NewUGuiManger.Instance.GetHUDLayer().Size2D;
			mNodeGen.Y = visible.y / 2 - height * 80; //减去高度的偏移量
		}
    }


    /// <summary>
    ///     显示隐藏寻路提示
    /// </summary>
    /// <param name="isShow"></param>
    public void Show(bool isShow)
    {
		if (DataMgr.Instance.UserData.isWeddingSeek)
		{
			mNode.Visible = false;
			return;
		} 

        mNode.Visible = isShow;
    }
	public void ShowGen(bool isShow)
	{
		if (DataMgr.Instance.UserData.isWeddingSeek)
		{
			mNodeGen.Visible = false;
			return;
		} 
		// During the first scene entry the sprite stays hidden whatever isShow is.
		if (! TianyuBattle.Instance.isDoFirstEntryScene())
		{
			mNodeGen.Visible = isShow;
		} else
		{
			mNodeGen.Visible =false;
		}

		// Reached only when the wedding flag is off, so showing stops the current seek even if the
		// sprite itself stayed hidden.
		if (isShow)
		{
			TianyuBattle.Instance.StopSeek(true, true);
		}
	}

    public void Dispose()
    {
        mNode.RemoveFromParent(true);
		mNodeGen.RemoveFromParent(true);
    }
}
