/*
 * Singleton component that loads per-level layout rows from a text resource parsed as CSV, then
 * places a node and a line image from a chosen row. readData must run before draw does anything.
 * draw silently returns when there is no data or the index is at or past the row count.
 */
using UnityEngine;
using CommonUnity3D.UGUIEditor.UI;
using CommonLang.IO;
using CommonLang.XCSV;
using System.Collections.Generic;
using CommonUnity3D;
using Assets.Scripts.Setting;
using FendeLix;

public class SoulDraw : MonoBehaviour
{
    /// <summary>
    /// One row: x and y place the node, lx and ly place the line, sx and sy scale the line, and
    /// rotation is the line's z angle in degrees.
    /// </summary>
    internal class SoulData
    {
        public int x;
        public int y;
        public int lx;
        public int ly;
        public float sx;
        public float sy;
        public int rotation;
    }

    private List<SoulData> m_lData;
    private static SoulDraw _instance;
    public static bool a = false;

    /// <summary>
    /// When no instance is cached, finds or creates a GameObject named soulDraw and adds a new
    /// component to it.
    /// </summary>
    public static SoulDraw Instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject tObj = GameObject.Find("soulDraw");
                if (tObj == null)
                    tObj = new GameObject("soulDraw");
                _instance = tObj.AddComponent<SoulDraw>();
            }
            return _instance;
        }
    }

    public void draw(UEImageBox line, UEFileNode node, int index)
    {
        if (m_lData == null)
        {
            return;
        }

        if (index >= m_lData.Count)
        {
            return;
        }
        // Node and line are optional; each is set only when passed in.
        if (node != null)
        {
            node.Transform.localPosition = new UnityEngine.Vector3(m_lData[index].x, m_lData[index].y);
        }
        
        if(line != null)
        {
            line.Transform.localScale = new Vector3(m_lData[index].sx, m_lData[index].sy);
            line.Transform.localPosition = new Vector3(m_lData[index].lx, m_lData[index].ly);
            line.Transform.eulerAngles = new Vector3(0, 0, m_lData[index].rotation);
        }
    }

    private string m_sSoulPath = "/soul_{0}.lua";
    public void readData(int level)
    {
        if (m_lData != null)
        {
            m_lData.Clear();
        }
        // Example: level 3 loads textConfig/soul_3.lua under the Lua resource path; its contents
        // are parsed as CSV.
        string strFileName = ProjectSetting.GetLUAResPath() + "textConfig" + m_sSoulPath;
        string strFile = string.Format(strFileName, level);
        string content = Resource.LoadAllText(strFile);
        m_lData = CsvParser.LoadCSVObjectList<SoulData>(content);
    }
}
