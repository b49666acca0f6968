/*
 * Checks that Utils.GetType finds, in the test assembly, a class that implements an interface only
 * by inheriting it, and gives null when no class implements it.
 */
using System.Collections.Generic;
using Legend.Win.DeviceHandling.Plugins.Paxton;
using Xunit;

namespace Legend.Win.DeviceHandling.Plugins.Tests
{
    // Implements IList<IPaxton> only through its base class.
    public class PaxtonList : List<IPaxton>
    {
    }

    /// <summary>
    /// No class in this assembly implements it, so the lookup must come back empty.
    /// </summary>
    public interface INotImplemented
    {
    }

    public class UtilsTests
    {
        [Fact]
        public void GetTypeFindsTypeImplementingThroughBaseClassOrReturnsNull()
        {
            var assembly = typeof(UtilsTests).Assembly;

            Assert.Equal(typeof(PaxtonList), Utils.GetType(assembly, typeof(IList<IPaxton>)));
            Assert.Null(Utils.GetType(assembly, typeof(INotImplemented)));
        }
    }
}
