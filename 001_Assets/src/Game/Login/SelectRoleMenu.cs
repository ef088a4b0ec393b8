using System.Collections.Generic;
using Assets.Scripts.Game.GameMenu.Login;
using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIEditor.UI;
using pomelo.player;
using UnityEngine.EventSystems;

/// <summary>
/// The role-select screen: the account's roles on this server, one slot each (name, level); the
/// chosen one enters the game, or a new role is made.
/// </summary>
public class SelectRoleMenu : LoadingInterface
{
    public delegate void OnEnterScene(string playerId, string createTime);

    public const int SLOTS = 3;

    public OnEnterScene EnterScene;
    public NewUGui mRoot;

    private List<PlayerBasic> mPlayers;
    private int mSelected;
    private bool mCan = true;

    public static SelectRoleMenu Create(object userData)
    {
        return new SelectRoleMenu();
    }

    public override void LoadBegin()
    {
        mRoot = NewUGui.CreateCS("denglu_fox/login_selectrole.gui.xml", 1, UITAG.GetTag("GameUiSelectRoleMenu"));
        for (int i = 0; i < SLOTS; i++)
        {
            int slot = i;
            (mRoot.GetUI("bt_role" + (i + 1)) as UETextButton).event_PointerClick = (DisplayNode s, PointerEventData e) => Select(slot);
        }
        (mRoot.GetUI("bt_enter") as UETextButton).event_PointerClick = DoEnter;
        (mRoot.GetUI("bt_create") as UETextButton).event_PointerClick = (DisplayNode s, PointerEventData e) => LoginController.Instance.openCreateRole();
        mIsInit = true;
        mRoot.Visible = false;
    }

    /// <summary>Shows the roles, the first one chosen.</summary>
    public void reshUI(List<PlayerBasic> players)
    {
        mPlayers = players;
        mCan = true;
        for (int i = 0; i < SLOTS; i++)
        {
            UETextButton slot = mRoot.GetUI("bt_role" + (i + 1)) as UETextButton;
            slot.Visible = i < players.Count;
            if (i < players.Count)
            {
                slot.Text = players[i].name + " Lv." + players[i].level;
            }
        }
        Select(0);
    }

    private void Select(int slot)
    {
        if (mPlayers == null || slot >= mPlayers.Count)
        {
            return;
        }
        mSelected = slot;
        Debugger.Log("SelectRoleMenu: selected role " + mPlayers[slot].rid + " " + mPlayers[slot].name);
        setObjShow(true);
    }

    private void DoEnter(DisplayNode sender, PointerEventData e)
    {
        if (!mCan || mPlayers == null || mPlayers.Count == 0 || EnterScene == null)
        {
            return;
        }
        // Entry is blocked until the bind answers; a failed bind enables it again (setCan).
        mCan = false;
        EnterScene(mPlayers[mSelected].rid.ToString(), string.Empty);
    }

    public void setCan(bool can)
    {
        mCan = can;
    }

    /// <summary>Whether the chosen role's name shows over its slot.</summary>
    public void setObjShow(bool show)
    {
        UELabel name = mRoot.GetUI("lb_name") as UELabel;
        name.Visible = show && mPlayers != null && mSelected < mPlayers.Count;
        if (name.Visible)
        {
            name.Text = mPlayers[mSelected].name;
        }
    }

    public void destorShow()
    {
        setObjShow(false);
    }
}
