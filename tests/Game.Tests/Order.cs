using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("Game.Tests.Order", "Game.Tests")]

namespace Game.Tests
{
    /// <summary>
    /// One fixed order over the one process-wide engine, as the program goes: the boot and login first, then the
    /// main-menu HUD in the game they log into, then the rest by name.
    /// </summary>
    public class Order : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections)
        {
            return collections.OrderBy(c => c.DisplayName.Contains("Game.Tests.Login") ? 0 : c.DisplayName.Contains("MainMenuHud") ? 1 : 2).ThenBy(c => c.DisplayName);
        }
    }
}
