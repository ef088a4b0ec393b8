/*
 * Region ability data that names a chapter type, a chapter and a sub-chapter for a portal; after
 * the base class's fields it serializes three 32-bit ints in type, chapter, sub-chapter order.
 */
using FendeLix.Plugins;
using CommonAI.Zone.ZoneEditor;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonAI.Zone;
using CommonAI.Zone.Attributes;
using CommonLang.Reflection;

namespace FendeLix.Plugins
{
    /// <summary>
    /// 开启传送门功能数据
    /// </summary>
    [MessageType(0x00004408), Desc("传送点打开关卡功能")]
    public class OpenGateAbilityData : RegionAbilityData
    {
        [Desc("关卡类型")]
        public int ChapterType;
        [Desc("章节id")]
        public int ChapterId;
        [Desc("子章节id")]
        public int SubChapterId;

        /// <summary>
        /// Label listing all three ids; type 1, chapter 3, sub-chapter 2 shows as 打开关卡地图:
        /// 类型:1章节：3子章节:2.
        /// </summary>
        public override string ToString()
        {
            return string.Format("打开关卡地图: 类型:{0}章节：{1}子章节:{2}", ChapterType, ChapterId, SubChapterId);
        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            output.PutS32(ChapterType);
            output.PutS32(ChapterId);
            output.PutS32(SubChapterId);
        }
        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            ChapterType = input.GetS32();
            ChapterId = input.GetS32();
            SubChapterId = input.GetS32();
        }
    }
}
