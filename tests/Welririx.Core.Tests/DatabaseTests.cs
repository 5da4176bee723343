/*
 * Runs MigrationLog against a live database: each test adds rows through AddEntry, then builds
 * fresh components from the returned key to check what the store holds. Setting MigrationLogKey on
 * a new component is expected to load its row, so reads need no explicit LoadByKey call.
 * ConnectionSettingTests swaps the static Component.ConnectionString, so it sits in its own
 * collection.
 */
using System;
using Welririx.Core.Business;
using Welririx.Core.Migration;
using Xunit;

namespace Welririx.Core.Tests
{
    /// <summary>MigrationLog against the database that .ci/run and the README set up.</summary>
    public class DatabaseTests
    {
        /// <summary>
        /// A key assumed to have no row, and expected to appear in the load failure message.
        /// </summary>
        private const int KeyWithoutRow = int.MaxValue - 1;

        /// <summary>
        /// Shared with SerializationTests; fails the calling test with the result's message if the
        /// insert fails, and returns the component holding its newly assigned key.
        /// </summary>
        internal static MigrationLog AddEntry(string item)
        {
            var log = new MigrationLog
            {
                Item = item,
                Version = "8.4.0.0",
                ResultCode = "0",
                ResultSeverity = "Success",
                ResultDescription = "Step done."
            };
            var r = log.Add();
            Assert.True(r.IsSuccess, r.Message);
            return log;
        }

        [Fact]
        public void Add_GivesANewKey_WhoseRowANewComponentReadsBack()
        {
            var added = AddEntry("Add column ITEM2");

            Assert.NotEqual(0, added.MigrationLogKey);
            Assert.False(added.UnderlyingDataStore.IsDirty("ITEM"));
            // There is no LoadByKey call here, because setting the key alone is expected to fetch
            // the row and leave nothing dirty.
            var read = new MigrationLog { MigrationLogKey = added.MigrationLogKey };
            Assert.Equal("Add column ITEM2", read.Item);
            Assert.True(read.IsLoaded);
            Assert.False(read.UnderlyingDataStore.IsDirty("ITEM"));
            Assert.Equal("8.4.0.0", read.Version);
            Assert.Equal("0", read.ResultCode);
            Assert.Equal("Success", read.ResultSeverity);
            Assert.Equal("Step done.", read.ResultDescription);
            // The store is expected to fill the add timestamp, while MODBY stays null until an
            // update.
            Assert.NotEqual(DateTime.MinValue, read.GetDataValue("ADDDTTM"));
            Assert.True(read.UnderlyingDataStore.IsNull("MODBY"));
        }

        [Fact]
        public void Update_WritesTheChange_AndDeleteRemovesTheRow()
        {
            var key = AddEntry("Drop table OLD").MigrationLogKey;
            var log = new MigrationLog { MigrationLogKey = key };
            log.ResultCode = "42";
            // An empty description is expected to be stored as null, as the read-back checks.
            log.ResultDescription = "";

            Assert.True(log.Update().IsSuccess);
            var read = new MigrationLog { MigrationLogKey = key };
            Assert.Equal("42", read.ResultCode);
            Assert.Equal("Drop table OLD", read.Item);
            Assert.True(read.UnderlyingDataStore.IsNull("RESULTDESC"));

            Assert.True(read.Delete().IsSuccess);
            Assert.False(new MigrationLog { MigrationLogKey = key }.LoadByKey().IsSuccess);
        }

        [Fact]
        public void Add_OfATooLongItem_FailsFatally_AndLeavesNoRow()
        {
            // 301 characters is one more than the ITEM length of 300 that the schema reports.
            var log = new MigrationLog { Item = new string('x', 301), Version = "1" };

            var r = log.Add();

            Assert.Equal(2031, r.Code);
            Assert.Equal(ResultSeverity.Fatal, r.Severity);
            // A key is assigned even though the insert fails, yet no row exists for it.
            Assert.NotEqual(0, log.MigrationLogKey);
            Assert.False(new MigrationLog { MigrationLogKey = log.MigrationLogKey }.LoadByKey().IsSuccess);
        }

        [Fact]
        public void AKeyWithoutRow_FailsToLoadUpdateOrDelete_WithoutException()
        {
            var log = new MigrationLog { MigrationLogKey = KeyWithoutRow };
            // With no row, Item reads as empty and IsLoaded stays false instead of an exception
            // being thrown.
            Assert.Equal("", log.Item);
            Assert.False(log.IsLoaded);
            log.Version = "2";

            var load = log.LoadByKey();
            var update = log.Update();
            var delete = log.Delete();

            Assert.Equal(ResultSeverity.Error, load.Severity);
            Assert.Contains(KeyWithoutRow.ToString(), load.Message);
            Assert.False(update.IsSuccess);
            Assert.False(delete.IsSuccess);
            Assert.Equal("2", log.Version);
        }
    }

    /// <summary>
    /// Parallelization is off for this collection, so the connection string swap never overlaps
    /// other tests' database use.
    /// </summary>
    [CollectionDefinition(nameof(ConnectionSettingTests), DisableParallelization = true)]
    public class ConnectionSettingCollection
    {
    }

    /// <summary>Changes the static connection string, so runs apart from the other tests.</summary>
    [Collection(nameof(ConnectionSettingTests))]
    public class ConnectionSettingTests
    {
        [Fact]
        public void Add_WithNoDatabaseListening_ReturnsAFailure()
        {
            var setting = Component.ConnectionString;
            // No database is expected to be listening on port 1.
            Component.ConnectionString = "Host=localhost;Port=1;Database=welririx;Username=welririx;Password=welririx";
            try
            {
                var log = new MigrationLog { Item = "unreachable" };

                var r = log.Add();

                Assert.False(r.IsSuccess);
                Assert.False(new MigrationLog { MigrationLogKey = 1 }.LoadByKey().IsSuccess);
            }
            finally
            {
                // Restoring the setting in finally means a failed assertion cannot leave later
                // tests on the unreachable setting.
                Component.ConnectionString = setting;
            }
        }
    }
}
