// Stand-in for the maker's CommonAIClient.Unity.Battle battle factory: the one factory a game makes (BattleFactory.Instance) that gives the battle its adapters, display cells and scene objects.
using System;
using CommonAI.ZoneClient;
using CommonAIClient.Client;
using CommonAIClient.Unity.Utils;
using UnityEngine;

namespace CommonAIClient.Unity.Battle
{
    /// <summary>The scene side of a battle.</summary>
    public abstract class BattleScene
    {
    }

    /// <summary>The scene side of a zone object in a battle scene.</summary>
    public abstract class ComAICell
    {
    }

    /// <summary>
    /// The game's factory: creating it makes it BattleFactory.Instance. It hands out the
    /// adapters for loading, sounds and terrain, makes display cells, and is updated each frame.
    /// </summary>
    public abstract class BattleFactory
    {
        public static BattleFactory Instance { get; private set; }

        protected BattleFactory()
        {
            Instance = this;
        }

        public abstract BattleScene CreateBattleScene(AbstractBattle battle);

        public abstract ComAICell CreateComAICell(BattleScene battleScene, ZoneObject obj);

        public abstract GameObjectAdapter GameObjectAdapter { get; }

        public abstract SoundAdapter SoundAdapter { get; }

        public abstract TerrainAdapter TerrainAdapter { get; }

        /// <summary>The layer of the walkable ground.</summary>
        public abstract int StageNavLay { get; }

        public abstract void OnError(string msg);

        public abstract void MakeDamplingJoint(GameObject body, GameObject from, GameObject to);

        public virtual DisplayCell CreateDisplayCell(GameObject root, string name = "DisplayCell")
        {
            return new DisplayCell(root, name);
        }

        public virtual void Update(float deltaTime)
        {
            GameObjectAdapter.Update(deltaTime);
        }
    }
}
