/*
 * Checks the schema MigrationLog reports for its table: its name, exact column order, single key
 * column with its RefTable, and ITEM length.
 */
using System.Linq;
using Welririx.Core.Data;
using Welririx.Core.Migration;
using Xunit;

namespace Welririx.Core.Tests
{
    public class SchemaTests
    {
        [Fact]
        public void GetSchemaTable_DescribesTheTenColumns_WithTheKey()
        {
            var r = MigrationLog.GetSchemaTable(out SchemaTable table);

            Assert.True(r.IsSuccess);
            Assert.Equal("MIGRATIONLOG", table.Name);
            Assert.Equal(
                new[] { "ADDBY", "ADDDTTM", "ITEM", "MODBY", "MODDTTM", "MIGRATIONLOGKEY", "RESULTCODE", "RESULTDESC", "RESULTSEVERITY", "VERSION" },
                table.Columns.Keys.ToArray());
            Assert.Equal(new[] { "MIGRATIONLOGKEY" }, table.PrimaryKeyColl);
            Assert.Equal("ZEQ_MIGRATIONLOG", table.Columns["MIGRATIONLOGKEY"].RefTable);
            // This 300 limit is the one that the 301-character Add in DatabaseTests exceeds.
            Assert.Equal(300, table.Columns["ITEM"].Length);
        }
    }
}
