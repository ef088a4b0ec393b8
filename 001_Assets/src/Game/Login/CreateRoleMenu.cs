/*
 * Runs the create-role screen. LoadBegin builds the panel from its gui xml, binds the random,
 * create, return and details buttons, and hides it. setShow(true) opens the create button again
 * and starts an asynchronous load of the preview model, whose visibility follows the 3D-scene flag
 * or the panel. Create sends the fixed profession values with the typed name: success hides the
 * screen and hands the new role id to EnterScene, while failure opens the button again and shows
 * the error.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Game.GameMenu.Login;
using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIEditor.UI;
using pomelo.connector;
using ResourceManager;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The create-role screen: a name (typed or random from the server), then the server creates the
/// role and the game enters with it. Back returns to the role list or the start.
/// </summary>
public class CreateRoleMenu : LoadingInterface
{
    /// <summary>
    /// Receives the new role's id and the client's local time as "yyyy-MM-dd HH:mm:ss".
    /// </summary>
    public delegate void OnEnterScene(string playerId, string createTime);

    /// <summary>The profession's details panel, open while asked for.</summary>
    public class Details
    {
        public NewUGui mRoot;
    }

    /// <summary>The preview model of the one profession a new role takes.</summary>
    public const string MODEL_PATH = "/res/unit/11101_sword.assetBundles";
    public const int GENDER = 1;
    public const int WEAPON_TYPE = 1;
    public const int SUIT = 1;
    public const int HEAD_ID = 1;

    public OnEnterScene EnterScene;
    public NewUGui mRoot;
    public Details RoleDetails;

    private UETextInput mName;
    private GameObject mModel;
    private bool mSceneShow;
    /// <summary>
    /// Blocks a second create request while one is waiting. It is cleared on send and set again on
    /// failure or when the screen is shown.
    /// </summary>
    private bool mCan = true;

    public static CreateRoleMenu Create()
    {
        return new CreateRoleMenu();
    }

    public override void LoadBegin()
    {
        mRoot = NewUGui.CreateCS("denglu_fox/login_createrole.gui.xml", 1, UITAG.GetTag("GameUiCreateRoleMenu"));
        mName = mRoot.GetUI("ti_name") as UETextInput;
        (mRoot.GetUI("bt_random") as UETextButton).event_PointerClick = DoRandomName;
        (mRoot.GetUI("bt_create") as UETextButton).event_PointerClick = DoCreate;
        (mRoot.GetUI("bt_return") as UETextButton).event_PointerClick = DoReturn;
        (mRoot.GetUI("bt_details") as UETextButton).event_PointerClick = DoDetails;
        mIsInit = true;
        setShow(false);
    }

    public void setShow(bool show)
    {
        mRoot.Visible = show;
        if (show)
        {
            mCan = true;
            loadSenceModel();
        }
    }

    /// <summary>Whether the role models stand in the 3D login scene.</summary>
    public void setSenceShow(bool show)
    {
        mSceneShow = show;
        if (mModel != null)
        {
            mModel.SetActive(show);
        }
    }

    /// <summary>Loads the preview model once the 3D scene is there.</summary>
    public void loadSenceModel()
    {
        // A model already loaded, or a hidden panel, skips the request.
        if (mModel != null || !mRoot.Visible)
        {
            return;
        }
        ResourceMgr.Instance.RequestUnitInstance(MODEL_PATH, (url, go, data) =>
        {
            mModel = go;
            // Both flags are read when the load finishes, not when it was asked for.
            mModel.SetActive(mSceneShow || mRoot.Visible);
        });
    }

    /// <summary>Each frame while showing: the preview model turns.</summary>
    public void update()
    {
        if (mModel != null)
        {
            // Turns 30 degrees a second about Y whatever the frame rate; at 60 fps that is 0.5
            // degrees a frame.
            mModel.transform.Rotate(0f, 30f * Time.deltaTime, 0f);
        }
    }

    public void destoryAseet()
    {
        if (mModel != null)
        {
            ResourceMgr.Instance.CollectUnitInstanceWithDestory(mModel);
            // Cleared so that a later loadSenceModel requests a fresh instance.
            mModel = null;
        }
    }

    public void destorShow()
    {
        if (mModel != null)
        {
            // Hides but keeps the instance, so setSenceShow can show it again.
            mModel.SetActive(false);
        }
    }

    private void DoRandomName(DisplayNode sender, PointerEventData e)
    {
        DataMgr.Instance.LoginData.GetRandomNameData(WEAPON_TYPE, rsp => mName.Input.text = rsp.s2c_name, ex => GameAlertManager.Instance.ShowNotify(ex.Message));
    }

    private void DoCreate(DisplayNode sender, PointerEventData e)
    {
        string name = mName.Input.text;
        // An empty name, or a request still waiting, sends nothing.
        if (!mCan || string.IsNullOrEmpty(name))
        {
            return;
        }
        mCan = false;
        DataMgr.Instance.LoginData.GetCreateRoleData(GENDER, SUIT, name, WEAPON_TYPE, new List<CreatePlayerAvatarInfoNew>(), HEAD_ID, rsp =>
        {
            Debugger.Log("CreateRoleMenu: created role " + rsp.s2c_player.rid + " " + rsp.s2c_player.name);
            setShow(false);
            if (EnterScene != null)
            {
                EnterScene(rsp.s2c_player.rid.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }, ex =>
        {
            // The button opens again so the player can retry after the alert.
            mCan = true;
            PopupBox.Instance.ShowAlert("<size=22><color=white>" + ex.Message + "</color></size>", () => { }, TextAnchor.MiddleCenter);
        });
    }

    private void DoReturn(DisplayNode sender, PointerEventData e)
    {
        setShow(false);
        LoginController.Instance.checkHavePlayer();
    }

    private void DoDetails(DisplayNode sender, PointerEventData e)
    {
        // The details button toggles the panel: an open one is closed and destroyed, otherwise a
        // new one is built.
        if (RoleDetails != null)
        {
            RoleDetails.mRoot.CloseAndDestroy();
            RoleDetails = null;
            return;
        }
        RoleDetails = new Details();
        RoleDetails.mRoot = NewUGui.CreateCS("denglu_fox/login_roledetails.gui.xml", 1, UITAG.GetTag("GameUiRoleDetails"));
    }
}
