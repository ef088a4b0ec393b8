using UnityEngine;
using Xunit;

namespace Game.Tests.Login
{
    public class ChapterTests
    {
        // The chapter table joins its sections by chapter id; the soul diagram places a node
        // at its row's position.
        [Fact]
        public void ChaptersGetTheirSectionsAndSoulRowsPlaceNodes()
        {
            Host.Init();
            TianyuBattleManager.Init("GameEditor/data", true, null);
            GateData.Instance.InitCsv("gate/");
            GateData.ChapterInfo chapter = GateData.Instance.GetInfo(1);
            Assert.Equal("Chapter 1", chapter.Name);
            Assert.Equal(new[] { 101, 102 }, System.Array.ConvertAll(chapter.Sections, s => s.ID));
            Assert.Single(GateData.Instance.GetInfo(2).Sections);

            SoulDraw.Instance.readData(1);
            CommonUnity3D.UGUIEditor.UI.UEFileNode node = new CommonUnity3D.UGUIEditor.UI.UEFileNode();
            SoulDraw.Instance.draw(null, node, 1);
            Assert.Equal(new Vector3(120, 40, 0), node.Transform.localPosition);
        }
    }
}
