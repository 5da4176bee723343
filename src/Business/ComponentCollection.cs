/*
 * Loads the rows of the component's table into child components of the type named by ChildMoniker,
 * filtered by every column the collection itself holds a non-null value for. Each child is filled
 * from the same reader and schema and gets m_Parent set to the collection. A child's NotifyParent
 * therefore clears the collection's IsValid. Each Load replaces the previous children; Count, the
 * indexer and enumeration read the current list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Npgsql;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    /// <summary>A component that loads the rows of its table as child components.</summary>
    public abstract class ComponentCollection : Component, IEnumerable<Component>
    {
        private readonly List<Component> m_Children = new List<Component>();

        protected ComponentCollection()
        {
        }

        protected ComponentCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>The full name of the type of the children.</summary>
        protected abstract string ChildMoniker { get; }

        public int Count
        {
            get { return m_Children.Count; }
        }

        public Component this[int index]
        {
            get { return m_Children[index]; }
        }

        /// <summary>
        /// Loads the rows of the table that match each column the collection holds a value of
        /// (none: all rows) as children of the type <see cref="ChildMoniker"/>.
        /// </summary>
        public Result Load()
        {
            try
            {
                GetTheSchemaTable(out SchemaTable table);
                var filter = new List<string>();
                foreach (var column in table.Columns.Keys)
                {
                    if (!UnderlyingDataStore.IsNull(column))
                        filter.Add(column);
                }
                // The child type is looked up in the collection's own assembly and throws when
                // absent; Activator.CreateInstance then needs a parameterless constructor. Either
                // failure ends in the catch below.
                var childType = GetType().Assembly.GetType(ChildMoniker, true);
                m_Children.Clear();
                using (var connection = new NpgsqlConnection(ConnectionString))
                using (var command = new NpgsqlCommand("", connection))
                {
                    connection.Open();
                    // An empty filter makes WhereClause return "", so every row is read; with only
                    // the key set it reads e.g. WHERE key = @p0. Rows come ordered by the primary
                    // key columns.
                    command.CommandText = SelectSql(table) + WhereClause(command, filter) + " ORDER BY " + string.Join(", ", table.PrimaryKeyColl);
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var child = (Component)Activator.CreateInstance(childType);
                            // Fill reads values by position in table.Columns order, which is the
                            // column order SelectSql put into the query, so both must use this
                            // same schema.
                            child.Fill(reader, table);
                            // Set after Fill, which clears the dirty marks and sets IsLoaded; a
                            // later change to the child reaches the collection through this link.
                            child.m_Parent = this;
                            m_Children.Add(child);
                        }
                    }
                }
                IsLoaded = true;
                IsValid = true;
                return Result.Success;
            }
            catch (Exception e)
            {
                // Any exception, including a missing child type, becomes a Fatal result with the
                // database error code.
                return new Result(ErrorDatabase, ResultSeverity.Fatal, e);
            }
        }

        public IEnumerator<Component> GetEnumerator()
        {
            return m_Children.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
