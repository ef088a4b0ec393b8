/*
 * A debug overlay that, every frame, builds a text block from frame rate, ping, asset-loader hit
 * rate, network byte totals, and live/allocated counts taken from zone, UI and asset classes, and
 * colours that text by frame rate. Update computes the text and colour into shared fields, and
 * OnGUI only draws them, together with an FPS toggle and a button that forces a garbage
 * collection. The frame rate is either taken per frame or averaged over updateInterval seconds,
 * depending on isEveryUpdate.
 */
using Assets.Scripts.Setting;
using CommonAI;
using CommonLang;
using CommonUnity3D.UGUI;
using CommonUI.Display;
using UnityEngine;
using UnityEngine.EventSystems;
using Color = UnityEngine.Color;

public class FPSMono : MonoBehaviour
{
    public float updateInterval = 1f;

    public bool isEveryUpdate = true;
    public bool FPSOnly = false;
    public int fomsSize = 30;
    public Rect labRect = new Rect(10f, 70f, 100f, 30f);
    public Rect labRect1 = new Rect(10f, 210f, 200f, 500f);

    public Rect labRect2 = new Rect(10f, 250f, 200f, 500f);

    public Rect gcRect = new Rect(10f, 400f, 50f, 50);


    /// <summary>
    /// Shared by all instances, and appended only to the per-frame text.
    /// </summary>
    public static string NetworkType = "sync";
    private float accum = 0; // FPS accumulated over the interval
    private int frames = 0; // Frames drawn over the interval
    private float timeleft; // Left time for current interval
    private string format;
    private GUIStyle labStyle = new GUIStyle();
    private float fps;
    private bool showFPS = false;
    void Start()
    {
        labStyle.fontSize = fomsSize;
    }
    void Update()
    {
        string recvStr = string.Empty;
        string sentStr = string.Empty;
        // The received and sent totals add the game socket and the gate socket together; without a
        // client, both strings stay empty.
        if (TianyuNetManage.Instance != null && TianyuNetManage.Instance.NetClient != null)
        {
            TianyuNetClient client = TianyuNetManage.Instance.NetClient;
            ulong recvBytes = client.GameSocket.TotalRecvBytes + client.GateSocket.TotalRecvBytes;
            recvStr = CUtils.ToBytesSizeString(recvBytes);
            ulong sentBytes = client.GameSocket.TotalSentBytes + client.GateSocket.TotalSentBytes;
            sentStr = CUtils.ToBytesSizeString(sentBytes);
        }
        GameObject curSelectedGO = EventSystem.current.currentSelectedGameObject;
        // Each placeholder pair shows an active or alive count next to its allocated or reference
        // count; placeholder 22 prints the currently selected UI GameObject, which comes out blank
        // when nothing is selected.
        string ExtraStr = string.Format("SZ={0}/{1} SO={2}/{3} CZ={4}/{5} CO={6}/{7} " +
                                        "UGUI={8}/{9} UIMG={10}/{11} TXT={12}/{13} " +
                                        "AU={14}/{15} RECV={16} SENT={17} BC={18}/{19} "+
                                        "AC={20}/{21},SelectedGameObject = {22}",
            CommonAI.Zone.Instance.InstanceZone.ActiveZoneCount,
            CommonAI.Zone.Instance.InstanceZone.AllocZoneCount,
            CommonAI.Zone.Instance.InstanceZoneObject.ActiveObjectCount,
            CommonAI.Zone.Instance.InstanceZoneObject.AllocObjectCount,
            CommonAI.ZoneClient.ZoneLayer.ActiveZoneLayerCount,
            CommonAI.ZoneClient.ZoneLayer.AllocZoneLayerCount,
            CommonAI.ZoneClient.ZoneLayerObject.ActiveObjectCount,
            CommonAI.ZoneClient.ZoneLayerObject.AllocObjectCount,
            DisplayNode.AliveCount,
            DisplayNode.RefCount,
            Image.AliveCount,
            Image.RefCount,
            TextLayer.AliveCount,
            TextLayer.RefCount,
            AssetCellUnit.AliveCount,
            AssetCellUnit.RefCount,
            recvStr,
            sentStr,
            TianyuBattle.ActiveZoneLayerCount,
            TianyuBattle.AllocZoneLayerCount,
            AssetCellUnit.AliveCount,
            AssetCellUnit.RefCount,
            curSelectedGO,
            string.Empty);

        if (isEveryUpdate)
        {
            // Instantaneous rate: a deltaTime of 0.02 s gives 50 fps. Only this mode appends
            // NetworkType to the text.
            fps = (1.0f / Time.deltaTime);
            format = string.Format("Fps:{0:F1}\nPing:{1};{2}\n {3} \nNetWorkType = {4}", 1.0f / Time.deltaTime, TianyuBattle.GetCurPingValue(), AssetBoundleLoader.getHitRate(), ExtraStr, NetworkType);
            freshColor();
        }
        else
        {
            // Averaged mode: accum adds timeScale/deltaTime each frame. At timeScale 1 with three
            // frames of 0.04 s, accum is 75 and fps is 75/3 = 25. Because timeleft starts at 0,
            // the very first frame already produces text.
            timeleft -= Time.deltaTime;
            accum += Time.timeScale / Time.deltaTime;
            ++frames;
            if (timeleft <= 0.0)
            {
                fps = accum / frames;
                format = string.Format("Fps:{0:F1}\nPing:{1};{2}\n {3}", accum / frames, TianyuBattle.GetCurPingValue(), AssetBoundleLoader.getHitRate(), ExtraStr);
                freshColor();

                // Resetting after each report starts a fresh averaging window of updateInterval
                // seconds.
                timeleft = updateInterval;
                accum = 0F;
                frames = 0;
            }
        }
    }

    void freshColor()
    {
        // Below 10 fps the label is red, from 10 up to just under 25 it is yellow, and at 25 or
        // more it is green; the 25 fps from the example above shows green.
        if (fps < 10)
        {
            labStyle.normal.textColor = Color.red;
        }
        else if (fps < 25)
        {
            labStyle.normal.textColor = Color.yellow;
        }
        else
        {
            labStyle.normal.textColor = Color.green;
        }
    }
    void OnGUI()
    {

        // The toggle and the GC button are drawn on every OnGUI call, even while the overlay text
        // is hidden.
        showFPS = GUI.Toggle(new Rect(0f, 180f, 100f, 20f), showFPS, "FPS");

        if (GUI.Button(gcRect, "GC"))
        {
            System.GC.Collect();
        }


        if (!showFPS)
        {
            return;
        }
        // The font size is forced to 11 on each draw, overriding the fomsSize set in Start.
        labStyle.fontSize = 11;
        GUI.Label(labRect, format, labStyle);

        // Memory use is shown only when ProjectSetting.IsStartWithBattleRun is false, and the
        // actor position label needs a live TianyuBattle instance.
        if (!ProjectSetting.IsStartWithBattleRun)
        {
            string memory = "[Memory:]" + PlatformMgr.PluginGetUsedMemory().ToString("F2") + "MB";
            GUI.Label(labRect1, memory, labStyle);
        }

        if (TianyuBattle.Instance != null)
        {
            GUI.Label(labRect2, TianyuBattle.Instance.ActorPos().ToString(), labStyle);
        }
    }
}
