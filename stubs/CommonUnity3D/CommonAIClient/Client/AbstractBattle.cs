// Stand-in for the maker's CommonAIClient.Client.AbstractBattle: a battle the client plays, its client layer, and where the actor's actions go.
using System;
using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using CommonAI.ZoneClient;

namespace CommonAIClient.Client
{
    /// <summary>
    /// Holds the client layer the plug-in makes for the data root; a subclass says where the
    /// actor's actions go (the server, or a zone in this process) and feeds the layer.
    /// </summary>
    public abstract class AbstractBattle : ILayerClient, IDisposable
    {
        private readonly ZoneLayer mLayer;

        protected AbstractBattle(EditorTemplates dataRoot)
        {
            mLayer = TemplateManager.Factory.CreateClientZoneLayer(dataRoot, this);
        }

        public ZoneLayer Layer { get { return mLayer; } }

        public ZoneActor Actor { get { return mLayer.Actor; } }

        public bool IsDisposed { get; private set; }

        /// <summary>Round trip to the server in ms.</summary>
        public virtual int CurrentPing { get { return 0; } }

        public abstract void SendAction(ObjectAction action);

        public virtual void BeginUpdate(int intervalMS)
        {
            mLayer.BeginUpdate(intervalMS);
        }

        public virtual void Update()
        {
            mLayer.Update();
        }

        public void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }
            IsDisposed = true;
            Disposing();
            mLayer.Dispose();
        }

        protected virtual void Disposing() { }
    }
}
