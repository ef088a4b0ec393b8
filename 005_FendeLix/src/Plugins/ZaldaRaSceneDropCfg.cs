/*
 * Holds per-scene drop settings for one scene type. For that type it keeps a default pickup time
 * and a default pickup distance, stored separately for item drops and for money drops.
 * WriteExternal and ReadExternal move these fields through the CommonLang streams after the
 * ISNData base data, in one fixed order. Clone copies the five fields declared here into a new
 * instance.
 */
using CommonLang;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonAI.Zone;
using System;
namespace FendeLix.Plugins
{
    /// <summary>
    /// 场景掉落配置
    /// </summary>
    [MessageType(268369928)]
    public class ZaldaRaSceneDropCfg : ISNData, ICloneable
    {
        /// <summary>
        /// 场景类型
        /// </summary>
        [CommonLang.Reflection.Desc("场景类型")]
        public ZaldaraSceneProperties.SceneType mSceneType = ZaldaraSceneProperties.SceneType.None;

        [CommonLang.Reflection.Desc("场景内物品掉落物默认吸附时间")]
        public int mSceneItemDropDuration = 10;

        [CommonLang.Reflection.Desc("场景内金币掉落物默认吸附时间")]
        public int mSceneMoneyDropDuration = 10;

        [CommonLang.Reflection.Desc("场景内物品掉落物默认吸附距离")]
        public float mSceneItemAdsorptionDistance = 1.0f;

        [CommonLang.Reflection.Desc("场景内金币掉落物默认吸附距离")]
        public float mSceneMoneyAdsorptionDistance = 1.0f;


        public override String ToString()
        {
            return String.Format("场景类型:{0}",mSceneType.ToString());
        }

        /// <summary>
        /// The base class's data goes first and the five fields follow in a fixed order.
        /// ReadExternal must consume them in exactly the same order and types, so a new field has
        /// to be added at the same position in both methods.
        /// </summary>
        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);

            output.PutEnum8(mSceneType);
            output.PutS32(mSceneItemDropDuration);
            output.PutS32(mSceneMoneyDropDuration);
            output.PutF32(mSceneItemAdsorptionDistance);
            output.PutF32(mSceneMoneyAdsorptionDistance);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);

            // Reads mirror the write order: scene type, item time, money time, item distance,
            // money distance.
            mSceneType = input.GetEnum8<ZaldaraSceneProperties.SceneType>();
            mSceneItemDropDuration = input.GetS32();
            mSceneMoneyDropDuration = input.GetS32();
            mSceneItemAdsorptionDistance = input.GetF32();
            mSceneMoneyAdsorptionDistance = input.GetF32();

        }
        public System.Object Clone()
        {
           ZaldaRaSceneDropCfg destData = new ZaldaRaSceneDropCfg();
           destData.mSceneType = mSceneType;
           destData.mSceneItemDropDuration = mSceneItemDropDuration;
           destData.mSceneMoneyDropDuration = mSceneMoneyDropDuration;
           destData.mSceneItemAdsorptionDistance = mSceneItemAdsorptionDistance;
           destData.mSceneMoneyAdsorptionDistance = mSceneMoneyAdsorptionDistance;
           return destData;
        }

        
    }
}
