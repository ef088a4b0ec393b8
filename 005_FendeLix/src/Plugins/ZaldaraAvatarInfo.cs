/*
 * Describes one avatar part: the slot it fills (PartTag) plus two names stored as strings.
 * WriteExternal and ReadExternal send the tag as a 32-bit integer followed by the two strings, in
 * the same order both ways.
 */
using CommonLang.IO;

namespace FendeLix.Plugins
{
    [CommonLang.IO.Attribute.MessageType(720912)]
    public class ZaldaraAvatarInfo : IExternalizable
    {
        /// <summary>
        /// Members after Avatar_Head count up from 1, so Tail_Buff is 18. The Effect_ group starts
        /// again at 101, which makes Effect_Wing 104. The numbers are what gets serialized, so
        /// inserting a member mid-list shifts every stored tag after it.
        /// </summary>
        public enum ZaldaraAvatar : int
        {
            None = 0,

            Avatar_Head =1,//头
            Avatar_Body, // 身体
            Avatar_Weapon, // 武器
            Avatar_Wing, // 翅膀
            
            R_Hand_Weapon, // 右手持武器
            R_Hand_Buff, // 右手特效
            L_Hand_Weapon, // 左手持武器
            L_Hand_Buff, // 左手特效
            
            Head_Equipment, // 头部装备
            Head_Buff, // 头部特效		
            Chest_Equipment, // 上半身装备
            Chest_Buff, // 上半身特效
            Rear_Equipment, // 背部装备
            Rear_Buff, // 背部特效
            Foot_Equipment, // 脚部装备
            Foot_Buff, // 脚部特效
            Tail_Equipment, // 尾巴装备
            Tail_Buff, // 尾巴特效

            Effect_Head = 101,//头（不受变身影响）
            Effect_Body,//身体（不受变身影响）
            Effect_Weapon,//武器（其他外型中）
            Effect_Wing ,//翅膀（不受变身影响）
        }

        /// <summary>
        /// Avatar的部件标识
        /// </summary>
        public ZaldaraAvatar PartTag = ZaldaraAvatar.None;

        /// <summary>
        /// Avatar的保存文件名
        /// </summary>
        public string FileName = null;

        /// <summary>
        /// Avatar的保存文件名
        /// </summary>
        public string DefaultName = null;

        public ZaldaraAvatarInfo()
        {

        }

        #region IExternalizable 成员

        public void WriteExternal(IOutputStream output)
        {
            output.PutS32((int)PartTag);
            output.PutUTF(FileName);
            output.PutUTF(DefaultName);
        }

        public void ReadExternal(IInputStream input)
        {
            // The integer is cast without a range check, so a value such as 50 becomes an unnamed
            // ZaldaraAvatar value.
            PartTag = (ZaldaraAvatar)input.GetS32();
            FileName = input.GetUTF();
            DefaultName = input.GetUTF();
        }
        #endregion
    }
}
