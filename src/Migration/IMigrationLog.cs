/*
 * Interfaces for a migration log component and its collection. The base interfaces list the column
 * properties and the data-value members that Component already declares; IMigrationLog adds the
 * writes.
 */
using Welririx.Core.Business;

namespace Welririx.Core.Migration
{
    public interface IMigrationLogBase
    {
        string Item { get; set; }
        int MigrationLogKey { get; set; }
        string ResultCode { get; set; }
        string ResultDescription { get; set; }
        string ResultSeverity { get; set; }
        string Version { get; set; }
        string SystemLicense { get; }
        IComponentData UnderlyingDataStore { get; }
        object GetDataValue(string name);
        Result SetDataValue(string name, object value);
        void SetDefaultValues();
    }

    public interface IMigrationLog : IMigrationLogBase
    {
        Result Add();
        Result Update();
        Result Delete();
    }

    public interface IMigrationLogCollectionBase
    {
        /// <summary>
        /// The collection exposes only the key column, which Load uses as its filter once it holds
        /// a value.
        /// </summary>
        int MigrationLogKey { get; set; }
        string SystemLicense { get; }
        IComponentData UnderlyingDataStore { get; }
        object GetDataValue(string name);
        Result SetDataValue(string name, object value);
        void SetDefaultValues();
    }

    public interface IMigrationLogCollection : IMigrationLogCollectionBase
    {
    }
}
