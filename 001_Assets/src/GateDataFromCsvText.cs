/*
 * Parses comma-separated text into chapters keyed by chapter ID, each chapter holding an array of
 * its sections, and serves them through one lazily created shared instance. InitCsv clears and
 * rebuilds the dictionary, so GetInfo returns null for every ID until InitCsv has run with text
 * containing that chapter.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class GateDataFromCsvText
{
    [SLua.CustomLuaClassAttribute]
	public class SectionInfo
	{
        public int ID;          //节ID
        public int ResID;       //场景序号
    }

    [SLua.CustomLuaClassAttribute]
    public class ChapterInfo 
    {
		public int ID;			//章ID(0,1,2,3,4,5)
		public string Name;		//章名字
		public SectionInfo[] Sections;	//每章的部分
    }

    public void InitCsv(string nText)
    {
        m_tbChapterMap.Clear();
        string[] tRowsArray = nText.Split('\n');
        // Rows 0-3 are headers. Every later non-blank row needs chapter ID, name, section ID and
        // resource ID, or conversion throws.
        for (int i = 4; i < tRowsArray.Length; i++)         //逐行解析
        {
            if (tRowsArray[i].Trim().Length == 0)
                continue;
            string[] tFactor = tRowsArray[i].Split(',');
            int nChapterID = Convert.ToInt32(tFactor[0]);   //章节ID
            // The name is taken only from the first row seen for a chapter; later rows with the
            // same chapter ID keep that name and only add sections.
            if (!m_tbChapterMap.ContainsKey(nChapterID))
            {
                m_tbChapterMap[nChapterID] = new ChapterInfo();
                m_tbChapterMap[nChapterID].Name = tFactor[1];
            }

            SectionInfo tSectionInfo = new SectionInfo();
            tSectionInfo.ID = Convert.ToInt32(tFactor[2]);
            tSectionInfo.ResID = Convert.ToInt32(tFactor[3]);

            // Sections stay in row order: the current array is copied into a list, extended by
            // one, and stored back as a new array on each row, so a chapter spread over three rows
            // has its array rebuilt three times.
            List<SectionInfo> tSectionList = null;
            if (m_tbChapterMap[nChapterID].Sections == null)
                tSectionList = new List<SectionInfo>();
            else
                tSectionList = new List<SectionInfo>(m_tbChapterMap[nChapterID].Sections);

            tSectionList.Add(tSectionInfo);

            m_tbChapterMap[nChapterID].Sections = tSectionList.ToArray();
        }
    }


    public ChapterInfo GetInfo(int nChapterID)
    {
        if (m_tbChapterMap.ContainsKey(nChapterID))
            return m_tbChapterMap[nChapterID];
        else
            return null;
    }



    #region Instance

    /// <summary>
    /// Created on first access with no locking; its dictionary stays empty until InitCsv is called.
    /// </summary>
    public static GateDataFromCsvText Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new GateDataFromCsvText();
            }

            return s_Instance;
        }
    }

    private static GateDataFromCsvText s_Instance = null;

	private Dictionary<int, ChapterInfo> m_tbChapterMap = new Dictionary<int, ChapterInfo>();
	#endregion
}
