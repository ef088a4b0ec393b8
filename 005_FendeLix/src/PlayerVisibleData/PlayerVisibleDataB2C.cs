/*
 * Bundles a unit's visible state: base info, avatars, team list, skills, mounts, a guard flag and
 * a quality value. It is serialized as message 0x0F000008. The class has no base class to delegate
 * to, so WriteExternal and ReadExternal alone define the full field order, and the two must stay
 * in step.
 */
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonAI.ZoneClient;
using FendeLix.Plugins;
using System.Collections.Generic;
namespace FendeLix.PlayerVisibleData
{
    // 玩家可见数据 B2C
    [MessageType(0x0F000008)]
    public class PlayerVisibleDataB2C : IUnitVisibleData, IExternalizable, ISerializable
    {
        /// <summary>
        /// Nested objects and lists start non-null, but ReadExternal replaces each one with what it
        /// decodes.
        /// </summary>
        public ZaldaraUnitBaseInfo BaseInfo = new ZaldaraUnitBaseInfo();
        public List<ZaldaraAvatarInfo> AvatarList = new List<ZaldaraAvatarInfo>();//Avatar数据
        public List<ZaldaraTeamList> Teamlist = new List<ZaldaraTeamList>();
        public int BasicSkillID;
        /// <summary>
        /// No initializer, so this array is null until set.
        /// </summary>
        public int[] SkillsID;
        public ZaldaraMountsData MountsData = new ZaldaraMountsData();
        public bool IsGuard = false;
        public int quality;

        public void WriteExternal(IOutputStream output)
        {
            // The payload begins with BaseInfo because no base fields precede it.
            output.PutExt(BaseInfo);
            output.PutList<ZaldaraAvatarInfo>(AvatarList, output.PutExt);
            output.PutList<ZaldaraTeamList>(Teamlist, output.PutExt);
            output.PutS32(BasicSkillID);
            // Written through PutList with PutS32 but read through GetArray with GetS32, so both
            // helpers must encode the element count the same way.
            output.PutList<int>(SkillsID, output.PutS32);
            output.PutExt(MountsData);
            output.PutBool(IsGuard);
            output.PutS32(quality);
        }

        public void ReadExternal(IInputStream input)
        {
            BaseInfo = input.GetExt<ZaldaraUnitBaseInfo>();
            AvatarList = input.GetList<ZaldaraAvatarInfo>(input.GetExt<ZaldaraAvatarInfo>);
            Teamlist = input.GetList<ZaldaraTeamList>(input.GetExt<ZaldaraTeamList>);
            BasicSkillID = input.GetS32();
            // Rebuilds SkillsID as a new array at the same position it was written.
            SkillsID = input.GetArray<int>(input.GetS32);
            MountsData = input.GetExt<ZaldaraMountsData>();
            IsGuard = input.GetBool();
            quality = input.GetS32();
        }
    }
}
