/*
 * Builds a login panel from a GUI layout when LoadBegin runs, and keeps it hidden at first.
 * Callers fill its two labels through setInfo and show or hide it with setShow. Its gb button
 * disconnects the game socket and then hides the panel.
 */
using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIEditor.UI;
using UnityEngine;
using UnityEngine.EventSystems;

using Assets.Scripts.Game.GameMenu.Login;

public class LoginPaiDui : LoadingInterface
{
    public NewUGui mRoot;

    private UELabel rs;
    private UELabel sj;

    public LoginPaiDui()
    {
    }

    public static LoginPaiDui Create()
    {
        var instance = new LoginPaiDui();
        return instance;
    }

    protected bool OnInit()
    {
        mRoot = NewUGui.CreateCS("denglu_fox/ui_.paidui.gui.xml", 1,UITAG.GetTag("GameUiLoginPaiDui"));
        InitCompment();
        return true;
    }

    private void InitCompment()
    {
        mRoot.mRoot.Transform.anchoredPosition3D = new Vector3(0, 0, -700);
        mRoot.mRoot.Enable=true;
        mRoot.mRoot.IsInteractive = true;
        rs = mRoot.GetUI("rs") as UELabel;
        sj = mRoot.GetUI("sj") as UELabel;
        UETextButton gb= mRoot.GetUI("gb") as UETextButton;
        gb.event_PointerClick = (DisplayNode s, PointerEventData s2) => {
            TianyuNetManage.Instance.NetClient.GameSocket.disconnect();
            setShow(false);
        };
    }

    /// <summary>
    /// Call this only after LoadBegin, because rs and sj are assigned only in InitCompment and stay
    /// null before then.
    /// </summary>
    public void setInfo(string str1, string str2)
    {
        rs.Text = str1;
        sj.Text = str2;
    }

    public void setShow(bool show)
    {
        // Moving the panel to last sibling draws it above its siblings on every show or hide call.
        mRoot.mRoot.Transform.SetAsLastSibling();
        mRoot.mRoot.Visible = show;
    }

    public override void LoadBegin()
    {
        OnInit();
        setShow(false);
    }
}
