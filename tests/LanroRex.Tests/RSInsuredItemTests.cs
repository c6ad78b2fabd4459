/*
 * Checks, without any database, that RSInsuredItem keeps its PolicyID and its RSApplication in
 * step. Assigning an application copies that application's ID, and moving or removing an item
 * through either side updates the other side.
 */
using System.Data.Linq;
using Xunit;

namespace LanroRex.Tests
{
    /// <summary>
    /// The rules that keep an item's PolicyID and its application in step.
    /// </summary>
    public class RSInsuredItemTests
    {
        [Fact]
        public void PolicyIDCannotBeSetOnceTheApplicationIsSet()
        {
            RSInsuredItem item = new RSInsuredItem();
            item.PolicyID = 5;
            RSApplication application = new RSApplication { ID = 7 };

            item.RSApplication = application;

            Assert.Equal(7, item.PolicyID);
            Assert.Contains(item, application.RSInsuredItems);
            // Once the application is set, PolicyID may not be changed on its own, and LINQ to
            // SQL's exception for this is expected.
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => item.PolicyID = 8);
        }

        [Fact]
        public void MovingOrDetachingAnItemUpdatesBothApplications()
        {
            RSApplication first = new RSApplication { ID = 1 };
            RSApplication second = new RSApplication { ID = 2 };
            RSInsuredItem item = new RSInsuredItem();
            first.RSInsuredItems.Add(item);

            item.RSApplication = second;

            Assert.Empty(first.RSInsuredItems);
            Assert.Equal(2, item.PolicyID);

            second.RSInsuredItems.Remove(item);

            Assert.Null(item.RSApplication);
            Assert.Equal(0, item.PolicyID);
        }
    }
}
