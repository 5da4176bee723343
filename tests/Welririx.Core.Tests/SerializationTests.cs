/*
 * Round-trips MigrationLog through DataContractSerializer in memory and checks which values
 * survive, including the loaded state of a component read from a row that DatabaseTests.AddEntry
 * creates.
 */
using System.IO;
using System.Runtime.Serialization;
using Welririx.Core.Migration;
using Xunit;

namespace Welririx.Core.Tests
{
    public class SerializationTests
    {
        private static MigrationLog RoundTrip(MigrationLog log)
        {
            var serializer = new DataContractSerializer(typeof(MigrationLog));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, log);
                // Rewind so that ReadObject starts at the written data instead of the stream's
                // end.
                stream.Position = 0;
                return (MigrationLog)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void DataContractSerializer_RoundTripsTheValues()
        {
            var plain = RoundTrip(new MigrationLog { Item = "Rename column", Version = "8.4.0.0", ResultCode = "7" });
            var keyed = new MigrationLog { Item = "Keyed step", Version = "8.4.0.1" };
            // The key is set through SetDataValue rather than the key property, which the database
            // tests expect to load a row.
            keyed.SetDataValue("MIGRATIONLOGKEY", int.MaxValue - 1);
            keyed = RoundTrip(keyed);

            Assert.Equal("Rename column", plain.Item);
            Assert.Equal("8.4.0.0", plain.Version);
            Assert.Equal("7", plain.ResultCode);
            // A column that was never set stays null after the round trip.
            Assert.True(plain.UnderlyingDataStore.IsNull("RESULTDESC"));
            Assert.Equal(int.MaxValue - 1, keyed.MigrationLogKey);
            Assert.False(keyed.UnderlyingDataStore.IsNull("MIGRATIONLOGKEY"));
            Assert.Equal("Keyed step", keyed.GetDataValue("ITEM"));
        }

        [Fact]
        public void ALoadedComponent_IsNotReloadedOverItsRestoredValues()
        {
            var key = DatabaseTests.AddEntry("Stored step").MigrationLogKey;
            var log = new MigrationLog { MigrationLogKey = key };
            log.Item = "Changed step";

            var restored = RoundTrip(log);

            Assert.True(restored.IsLoaded);
            Assert.Equal("Changed step", restored.Item);
            // Version still holds the stored value and Item the local change, so deserialization
            // did not reload the row.
            Assert.Equal("8.4.0.0", restored.Version);
        }
    }
}
