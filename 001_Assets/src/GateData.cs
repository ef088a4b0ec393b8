/*
 * Loads chapter and section tables from two CSV files under the data root and attaches each
 * chapter's sections to it by matching the section's Chapter field to the chapter's ID. Chapters
 * are then served by ID through one lazily created shared instance. InitCsv must run before
 * GetInfo can find anything.
 */
using System.Collections.Generic;
using System.Linq;
using CommonLang;
using CommonLang.IO;

using FendeLix.Plugins.CsvInit;

/// <summary>
/// 副本数据
/// </summary>
public class GateData
{
    private static GateData mInstance;
    public static GateData Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new GateData();
            }
            return mInstance;
        }
    }

    public class ChapterInfo
    {
        public int ID;
        public string Name;
        public SectionInfo[] Sections;
    }

    public class SectionInfo
    {
        public int ID;
        public int Chapter;
        public string Name;
    }

    /// <summary>
    /// Keyed by each chapter's ID column; it stays empty unless both CSV files load.
    /// </summary>
    private HashMap<int, ChapterInfo> mGateCsv = new HashMap<int, ChapterInfo>();

    public void InitCsv( string path )
    {
        string fullpath1 = Resource.FormatPath(TianyuBattleManager.DataRoot.DataRoot + path + "section.csv");
        string csv1 = Resource.LoadAllText(fullpath1);
        string fullpath2 = Resource.FormatPath(TianyuBattleManager.DataRoot.DataRoot + path + "chapter.csv");
        string csv2 = Resource.LoadAllText(fullpath2);
        // If section.csv fails to load, chapter.csv is not read into the map either.
        if (csv1 != null)
        {
            var section = new HashMap<int, SectionInfo>();
            CsvLoader.Load(csv1, ref section, "ID");
            if (csv2 != null)
            {
                CsvLoader.Load(csv2, ref mGateCsv, "ID");
                foreach( var item in mGateCsv.Values )
                {
                    // Each chapter scans every section; for example, chapter 3 collects all
                    // sections whose Chapter is 3, and a chapter with no sections gets an empty
                    // array.
                    var sec = new List<SectionInfo>();
                    foreach( var s in section.Values )
                    {
                        if (s.Chapter == item.ID)
                            sec.Add(s);
                    }
                    item.Sections = sec.ToArray();
                }
            }
        }
    }

    /// <summary>
    /// 获取副本信息
    /// </summary>
    public ChapterInfo GetInfo(int id)
    {
        return mGateCsv.Get(id);
    }
}
