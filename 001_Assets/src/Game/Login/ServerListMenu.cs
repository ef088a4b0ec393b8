/*
 * Builds the server-select screen from a ServerList. Create stores the list before InitList reads
 * it; InitList then clones a hidden template button for each server and stacks the clones down the
 * list canvas. A tap on a server calls EnterServer, which is read at tap time, so it can be set
 * after Create. The back button closes the menu through LoginController.
 */
using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIEditor.UI;
using UnityEngine.EventSystems;

/// <summary>
/// The server-select screen: one button a server (its name and state), those with the account's
/// roles marked; a tap enters that server.
/// </summary>
public class ServerListMenu
{
    public delegate void OnEnterServer(ServerInfo server);

    public OnEnterServer EnterServer;

    public NewUGui mRoot;

    private ServerList mServerList;

    public static ServerListMenu Create(ServerList serverList)
    {
        ServerListMenu menu = new ServerListMenu();
        menu.mServerList = serverList;
        menu.mRoot = NewUGui.CreateCS("denglu_fox/login_serverlist.gui.xml", 1, UITAG.GetTag("GameUiServerListMenu"));
        menu.InitList();
        return menu;
    }

    private void InitList()
    {
        UECanvas list = mRoot.GetUI("cv_list") as UECanvas;
        UETextButton template = mRoot.GetUI("bt_server") as UETextButton;
        // The template only supplies the look, position and height for the clones, so it stays
        // hidden.
        template.Visible = false;
        UETextButton back = mRoot.GetUI("bt_return") as UETextButton;
        back.event_PointerClick = (DisplayNode s, PointerEventData e) => LoginController.Instance.closeServerListMenu();
        for (int i = 0; i < mServerList.mServerList.Count; i++)
        {
            ServerInfo server = mServerList.mServerList[i];
            UETextButton btn = template.Clone() as UETextButton;
            // Zone and server id together give each clone its own name.
            btn.Name = "bt_server_" + server.ZoneId + "_" + server.ServerId;
            btn.EditName = btn.Name;
            // A server counts as played when the already-played list holds the same zone and
            // server id; its button then gets a trailing star.
            bool played = mServerList.malreadyServerList.Exists(s => s.ZoneId == server.ZoneId && s.ServerId == server.ServerId);
            btn.Text = server.ServerName + (played ? " *" : string.Empty);
            // Each button sits one template height past the one before it; for example, index 2
            // sits at the template's y plus twice its height.
            btn.Position2D = new UnityEngine.Vector2(template.Position2D.x, template.Position2D.y + i * template.Size2D.y);
            btn.Visible = true;
            btn.event_PointerClick = (DisplayNode s, PointerEventData e) =>
            {
                if (EnterServer != null)
                {
                    EnterServer(server);
                }
            };
            list.AddChild(btn);
        }
    }

    /// <summary>Each frame while open: server states are shown as the list gave them.</summary>
    public void Update()
    {
    }

    public void OnDestory()
    {
        mRoot.CloseAndDestroy();
    }
}
