using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    /// <summary>
    /// A business component: the values of one row of its table, with null and dirty marks,
    /// loaded by its key and written back in a transaction.
    /// </summary>
    public abstract class Component : INotifyPropertyChanged, ISerializable
    {
        private const long ErrorUnknownColumn = 28012;

        private static readonly ResourceManager s_Resources = new ResourceManager("Welririx.Core.Resources", typeof(Component).Assembly);

        protected string m_sTableName;

        private bool m_bBusy;

        protected Component()
        {
        }

        protected Component(SerializationInfo info, StreamingContext context)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected List<DBRef> KeyColumns { get; } = new List<DBRef>();

        /// <summary>True once the required columns were checked and nothing has changed since.</summary>
        public bool IsValid { get; protected set; }

        /// <summary>True once the row of the key has been read into the component.</summary>
        public bool IsLoaded { get; protected set; }

        public abstract string SystemLicense { get; }

        public abstract IComponentData UnderlyingDataStore { get; }

        protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

        public virtual void SetDefaultValues()
        {
        }

        public virtual object GetDataValue(string name)
        {
            return null;
        }

        public virtual Result SetDataValue(string name, object value)
        {
            return new Result(ErrorUnknownColumn, ResultSeverity.Error, LoadLocalString("Component_ErrorUnknownColumn", name, m_sTableName));
        }

        public static bool IsEmptyValue(object value)
        {
            return value == null || value is DBNull || (value is string s && s.Length == 0)
                || (value is int i && i == 0) || (value is DateTime d && d == DateTime.MinValue);
        }

        protected void InternalOnPropertyChanged(string column, object value)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(column));
        }

        /// <summary>The text of the resource <paramref name="id"/>, formatted with <paramref name="args"/>.</summary>
        protected string LoadLocalString(string id, params string[] args)
        {
            return string.Format(CultureInfo.CurrentCulture, s_Resources.GetString(id, CultureInfo.CurrentUICulture), args);
        }

        /// <summary>Adds the columns of a parent class's table; a component at this level has none.</summary>
        protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
        {
            return Result.Success;
        }

        /// <summary>No required columns are known at this level.</summary>
        protected virtual Result CheckAllRequired()
        {
            return Result.Success;
        }

        /// <summary>No child tables are known at this level.</summary>
        protected virtual Result CheckChildrenInDatabase()
        {
            return Result.Success;
        }

        /// <summary>
        /// True when every key column holds a value, the component is not loaded yet, the column is not a key,
        /// and no load, save or restore is under way.
        /// </summary>
        protected bool CanAutoLoad(string column)
        {
            if (IsLoaded || m_bBusy)
                return false;
            foreach (var key in KeyColumns)
            {
                if (string.Equals(key.Column, column, StringComparison.OrdinalIgnoreCase) || UnderlyingDataStore.IsNull(key.Column))
                    return false;
            }
            return true;
        }

        public Result LoadByKey()
        {
            throw new NotImplementedException();
        }

        protected void NotifyParent()
        {
        }

        protected Result BeginTransaction(string name)
        {
            throw new NotImplementedException();
        }

        protected Result CommitTransaction(string name)
        {
            throw new NotImplementedException();
        }

        protected Result RollBackTransaction(string name)
        {
            throw new NotImplementedException();
        }

        protected Result AddInternal()
        {
            throw new NotImplementedException();
        }

        protected Result UpdateInternal()
        {
            throw new NotImplementedException();
        }

        protected Result DeleteInternal()
        {
            throw new NotImplementedException();
        }

        public virtual Result Add()
        {
            return AddInternal();
        }

        public virtual Result Update()
        {
            return UpdateInternal();
        }

        public virtual Result Delete()
        {
            return DeleteInternal();
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }
    }
}
