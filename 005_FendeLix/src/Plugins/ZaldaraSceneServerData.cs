/*
 * Cloneable, serializable extension data for a scene server. It holds one scene level, 0 by
 * default, written and read as a single signed 32-bit int.
 */
using System;
using CommonLang;
using CommonLang.IO; 
using CommonLang.IO.Attribute;
using GameServer.Common; 
using CommonAI.Zone;
using CommonAI.Zone.Attributes;
using CommonAI.Zone.Instance;
using FendeLix.Plugins.Units;
using CommonAI.Zone.ZoneEditor;
namespace FendeLix.Plugins
{
	/// <summary>
	/// 场景服务器扩展数据
	/// </summary>
	[MessageType(GameMsgTypes.ZALDARA_SCENE_SERVER_DATA)]
	public class ZaldaraSceneServerData : ICloneable,IExternalizable 
	{
		public int SceneLv = 0;
		
		public ZaldaraSceneServerData()
		{}
        public void OnInit(InstanceUnit owner)
        {
           
        }
		public override String ToString()
		{
			return "Zaldara 服务器扩展属性";
		}
		/// <summary>
		/// Clone copies SceneLv, the only field.
		/// </summary>
		public object Clone()
		{
			ZaldaraSceneServerData inst = new ZaldaraSceneServerData();
			inst.SceneLv = this.SceneLv;
			return inst;
		}
		public void WriteExternal(IOutputStream output)
		{
			output.PutS32(SceneLv);
		}

		public void ReadExternal(IInputStream input)
		{
			this.SceneLv = input.GetS32();
		}		
	}
}
