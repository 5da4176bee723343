/*
 * Tests against the live database that a collection loads children with their values: without a
 * filter all rows come back, with a key only the matching row or none. Rows are added through
 * DatabaseTests.AddEntry and other rows may exist, so assertions pick children by key rather than
 * by count.
 */
using System.Linq;
using Welririx.Core.Migration;
using Xunit;

namespace Welririx.Core.Tests
{
    public class CollectionTests
    {
        [Fact]
        public void Load_WithoutKey_GivesAllRecords_WithTheirValues()
        {
            var first = DatabaseTests.AddEntry("Collection step 1");
            var second = DatabaseTests.AddEntry("Collection step 2");
            var all = new MigrationLogCollection();

            var r = all.Load();

            Assert.True(r.IsSuccess, r.Message);
            var children = all.Cast<MigrationLog>().ToList();
            Assert.Equal(all.Count, children.Count);
            // Exactly one child must carry the first entry's key.
            var one = Assert.Single(children, c => c.MigrationLogKey == first.MigrationLogKey);
            Assert.Equal("Collection step 1", one.Item);
            Assert.True(one.IsLoaded);
            Assert.False(one.UnderlyingDataStore.IsDirty("ITEM"));
            Assert.Equal("Collection step 2", children.Single(c => c.MigrationLogKey == second.MigrationLogKey).Item);

            Assert.True(all.IsValid);
            // Changing a loaded child reaches the collection through m_Parent and clears its
            // IsValid.
            one.MigrationLogKey = second.MigrationLogKey;
            Assert.False(all.IsValid);
        }

        [Fact]
        public void Load_WithKey_GivesThatRecordOnly_OrNoneWithoutRow()
        {
            var added = DatabaseTests.AddEntry("Collection step 3");
            var byKey = new MigrationLogCollection { MigrationLogKey = added.MigrationLogKey };
            // A key assumed to have no row; Load then succeeds with no children, unlike LoadByKey,
            // which returns not-found.
            var missing = new MigrationLogCollection { MigrationLogKey = int.MaxValue - 1 };

            Assert.True(byKey.Load().IsSuccess);
            Assert.True(missing.Load().IsSuccess);

            var only = (MigrationLog)Assert.Single(byKey);
            Assert.Equal("Collection step 3", only.Item);
            Assert.Equal(0, missing.Count);
        }
    }
}
