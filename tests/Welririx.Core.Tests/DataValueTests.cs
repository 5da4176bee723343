/*
 * Checks the column access of MigrationLog and its collection without a database, and how Result
 * values add up. Column names are matched regardless of case: "Item" and "ITEM" reach the same
 * column.
 */
using System.Collections.Generic;
using Welririx.Core.Migration;
using Xunit;

namespace Welririx.Core.Tests
{
    public class DataValueTests
    {
        [Fact]
        public void SetDataValue_IsReadBackThroughTheProperty_AndRaisesPropertyChanged()
        {
            var log = new MigrationLog();
            var changed = new List<string>();
            log.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            var r = log.SetDataValue("Item", "Add column X");

            Assert.True(r.IsSuccess);
            Assert.Equal("Add column X", log.Item);
            Assert.Equal("Add column X", log.GetDataValue("ITEM"));
            Assert.False(log.UnderlyingDataStore.IsNull("ITEM"));
            Assert.True(log.UnderlyingDataStore.IsDirty("ITEM"));
            // The event carries the upper-case column name even though "Item" was passed.
            Assert.Equal(new[] { "ITEM" }, changed);
        }

        [Fact]
        public void SetDataValue_OfTheWrongType_FailsWithTheResourceText()
        {
            var r = new MigrationLog().SetDataValue("Version", 7);
            var c = new MigrationLogCollection().SetDataValue("MigrationLogKey", "seven");

            // Both wrong-type writes give code 28011, but the component reports Error while the
            // collection reports Fatal.
            Assert.Equal(28011, r.Code);
            Assert.Equal(ResultSeverity.Error, r.Severity);
            Assert.Equal("The value '7' is not valid for the column Version: a value of type System.String is expected.", r.Message);
            Assert.Equal(28011, c.Code);
            Assert.Equal(ResultSeverity.Fatal, c.Severity);
            Assert.Contains("'seven'", c.Message);
            Assert.Contains("System.Int32", c.Message);
        }

        [Fact]
        public void UnknownColumn_IsNullOnRead_AndFailsOnWrite()
        {
            var log = new MigrationLog();

            // Reading an unknown column yields null, while writing it fails.
            Assert.Null(log.GetDataValue("NOSUCHCOLUMN"));
            Assert.False(log.SetDataValue("NOSUCHCOLUMN", "x").IsSuccess);
        }

        [Fact]
        public void EmptyStringOrZero_MakesTheColumnNull()
        {
            var log = new MigrationLog { Item = "x" };
            // An empty string or zero counts as empty (see IsEmptyValue) and sets the null mark;
            // the property still returns the null default "".
            log.Item = "";
            log.MigrationLogKey = 5;
            log.SetDataValue("MIGRATIONLOGKEY", 0);

            Assert.True(log.UnderlyingDataStore.IsNull("ITEM"));
            Assert.True(log.UnderlyingDataStore.IsNull("MIGRATIONLOGKEY"));
            Assert.Equal("", log.Item);
        }

        [Fact]
        public void SumOfResults_KeepsBoth_AndTheWorseSeverity()
        {
            var error = new Result(1, ResultSeverity.Error, "first");
            var fatal = new Result(2, ResultSeverity.Fatal, "second");

            // Success plus a failure returns the failure's own instance, not a copy.
            Assert.Same(error, Result.Success + error);
            var sum = error + fatal;
            Assert.False(sum.IsSuccess);
            // Fatal outranks Error by enum order, so the sum takes code 2 and joins both messages
            // with a newline.
            Assert.Equal(2, sum.Code);
            Assert.Equal(ResultSeverity.Fatal, sum.Severity);
            Assert.Contains("first", sum.Message);
            Assert.Contains("second", sum.Message);
        }
    }
}
