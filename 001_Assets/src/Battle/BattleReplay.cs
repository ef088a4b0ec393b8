using System.Collections.Generic;
using System.IO;
using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using CommonAIClient.Client;
using CommonLang.IO;

namespace Battle
{
    /// <summary>
    /// A recorded battle played back: the record is the scene id, then each zone event with the
    /// battle time (ms) it came at; every update hands the layer the events whose time has come.
    /// Nobody plays in a replay, so actions go nowhere. IsOver once every event is played.
    /// </summary>
    public class BattleReplay : AbstractBattle
    {
        private readonly Queue<KeyValuePair<int, Event>> mEvents = new Queue<KeyValuePair<int, Event>>();
        private readonly SceneData mScene;
        private int mTimeMS;
        private int mIntervalMS;
        private bool mStarted;

        public BattleReplay(EditorTemplates dataRoot, byte[] record)
            : base(dataRoot)
        {
            InputStream input = new InputStream(new MemoryStream(record));
            mScene = dataRoot.LoadScene(input.GetS32());
            int count = input.GetS32();
            for (int i = 0; i < count; i++)
            {
                int time = input.GetS32();
                mEvents.Enqueue(new KeyValuePair<int, Event>(time, input.GetExtAny() as Event));
            }
        }

        public bool IsOver { get { return mStarted && mEvents.Count == 0; } }

        public int TimeMS { get { return mTimeMS; } }

        public override void SendAction(ObjectAction action)
        {
        }

        public override void BeginUpdate(int intervalMS)
        {
            mIntervalMS = intervalMS;
            base.BeginUpdate(intervalMS);
        }

        public override void Update()
        {
            if (!mStarted)
            {
                mStarted = true;
                Layer.InitLayer(new CommonAI.ZoneClient.ClientEnterScene() { sender = this, Data = mScene });
            }
            mTimeMS += mIntervalMS;
            while (mEvents.Count > 0 && mEvents.Peek().Key <= mTimeMS)
            {
                Layer.ProcessEvent(mEvents.Dequeue().Value);
            }
            base.Update();
        }
    }
}
