/*
 * Integer type ids that the MessageType attribute attaches to the serializable classes here. Each
 * value tells those classes apart on the wire, so changing one changes what gets sent. The class
 * is partial, so other parts may add more ids.
 */
using CommonLang;
using CommonLang.IO;
using CommonLang.IO.AMF.Serialization;
using CommonAI.Zone;

namespace FendeLix.Plugins
{
	public partial class GameMsgTypes
	{
        public const int ZALDARA_PET_DATA = 251658268;
        public const int ZALDARA_GOD_SUMMON_DATA = 268374080;
        public const int ZALDARA_MOUNTS_DATA = 268374081; //坐骑
		
		/// <summary>
		/// 队伍列表
		/// </summary>
		public const int ZALDARA_TEAM_LIST = 251658274;
		
		public const int ZALDARA_PET_TALK = 268369926;
		
		public const int ZALDARA_GET_STATISTIC_RESPONSE = 251691537;
		
		public const int ZALDARA_SCENE_SERVER_DATA = 268369929;
		public const int PLAYER_READY = 268374032;
		
        public const int IGNOREDATA = 268374096;

		public const int ZALDARA_CHANGESCENE_EVENT = 268369921;
		public const int ZALDARA_NEWBUBBLETALK_EVENT = 268369925;
	}
}
