using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIEditor.UI;
using UnityEngine.EventSystems;

/// <summary>
/// The login's notice popup: a repair notice (the servers are closed for maintenance) or a system
/// notice, which once read lets the sign-in go on.
/// </summary>
public class NoticeMessage
{
    public NewUGui mRoot;

    /// <summary>A repair notice is showing.</summary>
    public bool NoticeState;
    /// <summary>A system notice is showing.</summary>
    public bool SysNoticeState;

    private UETextBox mContent;

    public static NoticeMessage Create()
    {
        NoticeMessage notice = new NoticeMessage();
        notice.mRoot = NewUGui.CreateCS("denglu_fox/login_notice.gui.xml", 1, UITAG.GetTag("GameUiNoticeMessage"));
        notice.mContent = notice.mRoot.GetUI("tb_content") as UETextBox;
        UETextButton close = notice.mRoot.GetUI("bt_close") as UETextButton;
        close.event_PointerClick = notice.OnClose;
        return notice;
    }

    public void setConten(string text)
    {
        mContent.Text = text;
    }

    private void OnClose(DisplayNode sender, PointerEventData e)
    {
        mRoot.CloseAndDestroy();
        // After a system notice the sign-in starts; under repair the servers stay closed.
        if (SysNoticeState && LoginController.Instance != null)
        {
            SysNoticeState = false;
            SdkController.Instance.Login();
            LoginController.Instance.ChangeState(LoginController.State.None);
        }
    }
}
