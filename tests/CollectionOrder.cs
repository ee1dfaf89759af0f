using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("SelviVex.Tests.CollectionOrder", "SelviVex.Tests")]

namespace SelviVex.Tests
{
    /// <summary>
    /// The HMI's start runs first: it drives Program.Main, whose HmiClient, ModelManager and settings are
    /// process-wide, and which the client tests leave logged on to their regulator.
    /// </summary>
    public class CollectionOrder : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName == "HmiStart" ? 0 : 1).ThenBy(c => c.DisplayName);
        }
    }
}
