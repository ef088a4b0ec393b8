/*
 * Quest adapter tied to a zone through the base constructor. Its overrides of the accept, commit,
 * drop and status-update hooks have empty bodies.
 */
using CommonAI.Zone;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Helper;

using FendeLix.Plugins.Units;

namespace FendeLix.Plugins
{
	public class ZaldaraQuestAdapter : IQuestAdapter
	{
		public ZaldaraQuestAdapter(InstanceZone zone) :base( zone  )
		{
		}

		public override void DoAcceptQuest(string playerUUID, string quest, string args)
		{
			
		}
		
		public override void DoCommitQuest(string playerUUID, string quest, string args)
		{
			
		}
		
		public override void DoDropQuest(string playerUUID, string quest, string args)
		{
			
		}
		
		public override void DoUpdateQuestStatus(string playerUUID, string quest, string key, string value)
		{
			
		}
	}
}
