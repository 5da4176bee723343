using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Globalization;
using System.Resources;
using System.Runtime.Serialization;
using Npgsql;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    /// <summary>
    /// A business component: the values of one row of its table, with null and dirty marks,
    /// loaded by its key and written back in a transaction.
    /// </summary>
    public abstract class Component : INotifyPropertyChanged, ISerializable, IDeserializationCallback
    {
        private const long ErrorUnknownColumn = 28012;
        private const long ErrorRecordNotFound = 28013;
        private protected const long ErrorDatabase = 28014;

        private static readonly ResourceManager s_Resources = new ResourceManager("Welririx.Core.Resources", typeof(Component).Assembly);

        protected string m_sTableName;

        private bool m_bBusy;
        private NpgsqlConnection m_Connection;
        private NpgsqlTransaction m_Transaction;

        /// <summary>The collection that loaded this component, if any.</summary>
        internal ComponentCollection m_Parent;

        /// <summary>The values read by the serialization constructor, set back once the subclasses' constructors have run.</summary>
        private SerializationInfo m_SerializationInfo;

        protected Component()
        {
        }

        protected Component(SerializationInfo info, StreamingContext context)
        {
            m_SerializationInfo = info;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The PostgreSQL database that every component reads and writes.</summary>
        public static string ConnectionString { get; set; } = "Host=localhost;Database=welririx;Username=welririx;Password=welririx";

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

        /// <summary>Reads the row of the key into the component; no row, or no database, is a failure.</summary>
        public Result LoadByKey()
        {
            try
            {
                GetTheSchemaTable(out SchemaTable table);
                using (var connection = new NpgsqlConnection(ConnectionString))
                using (var command = new NpgsqlCommand("", connection))
                {
                    connection.Open();
                    command.CommandText = SelectSql(table) + WhereClause(command, KeyNames());
                    using (var reader = command.ExecuteReader())
                    {
                        if (!reader.Read())
                            return NotFound();
                        Fill(reader, table);
                    }
                }
                return Result.Success;
            }
            catch (Exception e)
            {
                return new Result(ErrorDatabase, ResultSeverity.Fatal, e);
            }
        }

        /// <summary>Tells the collection that loaded this component that it changed.</summary>
        protected void NotifyParent()
        {
            if (m_Parent != null)
                m_Parent.IsValid = false;
        }

        protected Result BeginTransaction(string name)
        {
            try
            {
                m_Connection = new NpgsqlConnection(ConnectionString);
                m_Connection.Open();
                m_Transaction = m_Connection.BeginTransaction();
                return Result.Success;
            }
            catch (Exception e)
            {
                CloseConnection();
                return new Result(ErrorDatabase, ResultSeverity.Fatal, e);
            }
        }

        protected Result CommitTransaction(string name)
        {
            return EndTransaction(true);
        }

        protected Result RollBackTransaction(string name)
        {
            return EndTransaction(false);
        }

        /// <summary>CheckAllRequired; a new key from the key column's sequence where it is empty; INSERT of the non-null columns.</summary>
        protected Result AddInternal()
        {
            return Save(table =>
            {
                foreach (var key in KeyColumns)
                {
                    var sequence = table.Columns[key.Column].RefTable;
                    if (UnderlyingDataStore.IsNull(key.Column) && !string.IsNullOrEmpty(sequence))
                    {
                        using (var next = NewCommand())
                        {
                            next.CommandText = "SELECT nextval(" + AddParameter(next, sequence) + "::regclass)";
                            SetDataValue(key.Column, Convert.ChangeType(next.ExecuteScalar(), GetDataValue(key.Column).GetType()));
                        }
                    }
                }
                using (var command = NewCommand())
                {
                    var columns = new List<string>();
                    var values = new List<string>();
                    foreach (var column in table.Columns.Keys)
                    {
                        if (!UnderlyingDataStore.IsNull(column))
                        {
                            columns.Add(column);
                            values.Add(AddParameter(command, GetDataValue(column)));
                        }
                    }
                    command.CommandText = "INSERT INTO " + m_sTableName + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ")";
                    command.ExecuteNonQuery();
                }
                return Result.Success;
            });
        }

        /// <summary>CheckAllRequired; UPDATE of the dirty columns by key.</summary>
        protected Result UpdateInternal()
        {
            return Save(table =>
            {
                using (var command = NewCommand())
                {
                    var keys = KeyNames();
                    var assignments = new List<string>();
                    foreach (var column in table.Columns.Keys)
                    {
                        if (UnderlyingDataStore.IsDirty(column) && !keys.Contains(column))
                            assignments.Add(column + " = " + AddParameter(command, UnderlyingDataStore.IsNull(column) ? DBNull.Value : GetDataValue(column)));
                    }
                    // with nothing changed, the statement still tells whether the row is there
                    if (assignments.Count == 0)
                        assignments.Add(keys[0] + " = " + keys[0]);
                    command.CommandText = "UPDATE " + m_sTableName + " SET " + string.Join(", ", assignments) + WhereClause(command, keys);
                    return command.ExecuteNonQuery() == 0 ? NotFound() : Result.Success;
                }
            });
        }

        /// <summary>Runs CheckAllRequired, then the write with the table's schema while no load may start; a success clears the dirty marks.</summary>
        private Result Save(Func<SchemaTable, Result> write)
        {
            var r = CheckAllRequired();
            IsValid = r.IsSuccess;
            if (!r.IsSuccess)
                return r;
            GetTheSchemaTable(out SchemaTable table);
            WhileBusy(() => r = write(table));
            if (r.IsSuccess)
                UnderlyingDataStore.ClearDirty();
            return r;
        }

        /// <summary>CheckChildrenInDatabase; DELETE by key.</summary>
        protected Result DeleteInternal()
        {
            var r = CheckChildrenInDatabase();
            if (!r.IsSuccess)
                return r;
            using (var command = NewCommand())
            {
                command.CommandText = "DELETE FROM " + m_sTableName + WhereClause(command, KeyNames());
                if (command.ExecuteNonQuery() == 0)
                    return NotFound();
            }
            return Result.Success;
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

        /// <summary>Writes each non-null column, and whether the component was loaded.</summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetTheSchemaTable(out SchemaTable table);
            WhileBusy(() =>
            {
                foreach (var column in table.Columns.Keys)
                {
                    if (!UnderlyingDataStore.IsNull(column))
                        info.AddValue(column, GetDataValue(column));
                }
            });
            info.AddValue(nameof(IsLoaded), IsLoaded);
        }

        void IDeserializationCallback.OnDeserialization(object sender)
        {
            if (m_SerializationInfo == null)
                return;
            WhileBusy(() =>
            {
                foreach (var entry in m_SerializationInfo)
                {
                    if (entry.Name != nameof(IsLoaded))
                        SetDataValue(entry.Name, entry.Value);
                }
            });
            IsLoaded = m_SerializationInfo.GetBoolean(nameof(IsLoaded));
            m_SerializationInfo = null;
        }

        /// <summary>Sets the columns of the table from the current row of a SELECT of <see cref="SelectSql"/>; DB nulls become the null defaults.</summary>
        internal void Fill(DbDataReader reader, SchemaTable table)
        {
            WhileBusy(() =>
            {
                var i = 0;
                foreach (var column in table.Columns.Values)
                {
                    SetDataValue(column.Name, reader.IsDBNull(i) ? NullValueOf(column) : reader.GetValue(i));
                    i++;
                }
            });
            UnderlyingDataStore.ClearDirty();
            IsLoaded = true;
        }

        /// <summary>Runs the action while no load may start (CanAutoLoad is false).</summary>
        private void WhileBusy(Action action)
        {
            m_bBusy = true;
            try
            {
                action();
            }
            finally
            {
                m_bBusy = false;
            }
        }

        private static object NullValueOf(SchemaColumn column)
        {
            switch (column.DataType)
            {
                case "I":
                    return NullDefault.IntDefault;
                case "T":
                    return NullDefault.DateTimeDefault;
                default:
                    return NullDefault.StringDefault;
            }
        }

        private protected string SelectSql(SchemaTable table)
        {
            return "SELECT " + string.Join(", ", table.Columns.Keys) + " FROM " + m_sTableName;
        }

        /// <summary>A WHERE clause that matches each of the columns to the component's value, as parameters of the command.</summary>
        private protected string WhereClause(NpgsqlCommand command, List<string> columns)
        {
            var conditions = new List<string>();
            foreach (var column in columns)
                conditions.Add(column + " = " + AddParameter(command, GetDataValue(column)));
            return conditions.Count == 0 ? "" : " WHERE " + string.Join(" AND ", conditions);
        }

        private static string AddParameter(NpgsqlCommand command, object value)
        {
            var name = "@p" + command.Parameters.Count;
            command.Parameters.AddWithValue(name, value);
            return name;
        }

        private List<string> KeyNames()
        {
            return KeyColumns.ConvertAll(key => key.Column);
        }

        private Result NotFound()
        {
            var key = string.Join(", ", KeyNames().ConvertAll(column => Convert.ToString(GetDataValue(column))));
            return new Result(ErrorRecordNotFound, ResultSeverity.Error, LoadLocalString("Component_ErrorRecordNotFound", m_sTableName, key));
        }

        /// <summary>A command in the open transaction.</summary>
        private NpgsqlCommand NewCommand()
        {
            return new NpgsqlCommand("", m_Connection, m_Transaction);
        }

        private Result EndTransaction(bool commit)
        {
            try
            {
                if (commit)
                    m_Transaction.Commit();
                else
                    m_Transaction.Rollback();
                return Result.Success;
            }
            catch (Exception e)
            {
                return new Result(ErrorDatabase, ResultSeverity.Fatal, e);
            }
            finally
            {
                CloseConnection();
            }
        }

        private void CloseConnection()
        {
            m_Transaction?.Dispose();
            m_Transaction = null;
            m_Connection?.Dispose();
            m_Connection = null;
        }
    }
}
