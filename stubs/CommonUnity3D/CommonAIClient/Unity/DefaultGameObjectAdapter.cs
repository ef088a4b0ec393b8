// Stand-in for the maker's CommonAIClient.Unity.DefaultGameObjectAdapter: the loading adapter with a cache size and a number of loads a frame.
using CommonAIClient.Unity.Utils;

namespace CommonAIClient.Unity
{
    public class DefaultGameObjectAdapter : GameObjectAdapter
    {
        public DefaultGameObjectAdapter(int cacheSize, int loadsPerFrame)
            : base(cacheSize, loadsPerFrame)
        {
        }
    }
}
