/*
 * Holds three plugin types: a client event that asks the client to play a sound file for an object
 * id, a unit value that resolves the zone's last attacker with summoned units mapped to their
 * summoner, and a string value that returns a player unit's name.
 */
using CommonAI.Zone;
using CommonAI.Zone.EventTrigger;
using CommonAI.Zone.Instance;
using CommonAI.Zone.ZoneEditor.EventTrigger;
using CommonLang;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonLang.Reflection;
using FendeLix.Plugins.Units;
namespace FendeLix.Plugins
{

    [MessageType(268369936)]
    public class PlaySoundEvent : ClientEvent
    {
        public string filename;
        /// <summary>
        /// Defaults to 0 when the parameterless constructor is used.
        /// </summary>
        public uint objid = 0;
        #region 消息

        public PlaySoundEvent()
            : base()
        {

        }

        public PlaySoundEvent(uint _objid, string _filename)
            : base()
        {
            objid = _objid;
            filename = _filename;
        }

        /// <summary>
        /// Wire order is objid as an unsigned 32-bit value, then filename; ReadExternal must read
        /// in the same order.
        /// </summary>
        public override void WriteExternal(IOutputStream output)
        {
            output.PutU32(objid);
            output.PutUTF(filename);
        }

        public override void ReadExternal(IInputStream input)
        {
            objid = input.GetU32();
            filename = input.GetUTF();
        }
       
        #endregion
    }

    #region 功能
    [Desc("功能 - 最后发动攻击的单位(宠物召唤物算它们的主人)", "功能")]
    public class LastAttack : UnitValue
    {
        public override string ToString()
        {
            return "最后发动攻击的单位(宠物召唤物算它们的主人)";
        }

        public override InstanceUnit GetValue(IEditorValueAdapter api, EventArguments args)
        {
            // A null LastAttackUnit fails this type test and falls through, so the value is null.
            if (api.ZoneAPI.LastAttackUnit is ISummonedUnit)
            {
                ISummonedUnit s = api.ZoneAPI.LastAttackUnit as ISummonedUnit;
                // A summoned unit without a summoner is returned as itself.
                if (s.SummonerUnit != null)
                {
                    return s.SummonerUnit;
                }
            }
            return api.ZoneAPI.LastAttackUnit;
        }
    }
    #endregion

    #region 字段
    [Desc("触发单位的名字（玩家专用）", "字段 - 单位")]
    public class UnitFieldStringValue : StringValue
    {
        [Desc("单位")]
        public UnitValue Unit = new UnitValue.Trigging();

        public override string ToString()
        {
            return "({0})的名字".Format(Unit);
        }

        public override string GetValue(IEditorValueAdapter api, EventArguments args)
        {
            InstanceUnit unit = Unit.GetValue(api, args);
            if (unit != null)
            {
                // Only player units yield a name; any other unit, or no unit, gives null.
                if (unit is ZaldaraInstancePlayer) {
                    return (unit.Info.Properties as ZaldaraUnitProperties).ServerData.BaseInfo.name;
                }
            }

            return null;
        }
    }
       
    #endregion

}
