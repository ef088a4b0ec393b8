/*
 * Boolean editor condition that is true when the resolved unit's server-side weapon type equals
 * the selected Key. It returns false when no unit resolves.
 */
using CommonAI.Zone.ZoneEditor.EventTrigger;
using CommonAI.Zone.EventTrigger;
using CommonLang.Reflection;
using CommonAI.Zone.Instance;
using CommonAI.Zone.ZoneEditor.EventTrigger.ProcessedValue;
using CommonAI.Zone;
using CommonLang;
using CommonLang.Log;


namespace FendeLix.Plugins
{
    [Desc("单位当前武器类型", "单位")]
    public class GetUnitWeaponType : BooleanValue
    {
        [Desc("当前武器")]
        public ZaldaraUnitData.WeaponType Key = ZaldaraUnitData.WeaponType.None;

        [Desc("单位")]
        public UnitValue Unit = new UnitValue.Trigging();

        public override string ToString()
        {
            // Key fills placeholder {0} and Unit fills {1}, so the unit appears first in the text.
            return "获取单位({1})变量\"{0}\"".Format(Key, Unit);
        }


        public override bool GetValue(IEditorValueAdapter api, EventArguments args)
        {
            InstanceUnit unit = Unit.GetValue(api, args);
            if (unit != null)
            {
                // Assumes the unit's properties are ZaldaraUnitProperties; any other type makes
                // the cast yield null.
                return (unit.Properties as ZaldaraUnitProperties).ServerData.Prop.UWeaponType == Key;
            }
            // A missing unit counts as a non-match rather than an error.
            return false;
        }
    }
}
