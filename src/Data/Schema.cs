using System.Collections.Generic;

namespace Welririx.Core.Data
{
    public enum TableType
    {
        UserTable
    }

    /// <summary>A column of a table: the key that WHERE clauses use.</summary>
    public class DBRef
    {
        public DBRef(string table, string column)
        {
            Table = table;
            Column = column;
        }

        public string Table { get; }

        public string Column { get; }
    }

    /// <summary>The description of a table of a component.</summary>
    public class SchemaTable
    {
        public string Name { get; set; }
        public string Owner { get; set; }
        public string CommonID { get; set; }
        public string ProductFamily { get; set; }
        public bool HasNullRec { get; set; }
        public string Moniker { get; set; }
        public TableType TableType { get; set; }

        /// <summary>The columns by name, in the order they were added.</summary>
        public Dictionary<string, SchemaColumn> Columns { get; } = new Dictionary<string, SchemaColumn>();

        public List<string> PrimaryKeyColl { get; } = new List<string>();
    }

    /// <summary>The description of a column: DataType V = varchar(Length), T = timestamp, I = integer, N = text.</summary>
    public class SchemaColumn
    {
        public string Name { get; set; }
        public string CommonID { get; set; }
        public string DataType { get; set; }
        public SchemaTable ParentObject { get; set; }
        public short Length { get; set; }
        public short UseSearchOrder { get; set; }
        public short ShowSearchOrder { get; set; }
        public string DefaultValue { get; set; }
        public bool HasCheckConstraint { get; set; }
        public string Key { get; set; }

        /// <summary>The sequence that gives a new key its value.</summary>
        public string RefTable { get; set; }
    }

    /// <summary>The foreign-key relations of components.</summary>
    public class RelationPool
    {
    }
}
