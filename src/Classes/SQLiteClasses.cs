/*
 * Plain data holders for a database schema, with no behavior: a TableSchema gathers its
 * ColumnSchema, ForeignKeySchema and IndexSchema lists, each IndexSchema lists its IndexColumn
 * entries, and ViewSchema pairs a view name with its SQL.
 */
using System.Collections.Generic;

namespace OfflineCOMES.Classes
{
    /// <summary>
    /// Declares no members, and none of the schema types below depend on it.
    /// </summary>
    class SQLiteClasses
    {
    }


    // column schema class
    public class ColumnSchema
    {
        public string ColumnName;
        public string ColumnType;
        public int Length;
        public bool IsNullable;
        /// <summary>
        /// Nullable and starts as null, so "never set" stays distinct from an explicit true or
        /// false.
        /// </summary>
        public bool? IsCaseSensitive = null;
        public string DefaultValue;
        public bool IsIdentity;
    }

    // table schema class
    public class TableSchema
    {
        public string TableName;
        /// <summary>Table schema name (can be null)</summary>
        public string TableSchemaName;
        /// <summary>Table Columns</summary>
        public List<ColumnSchema> Columns;
        /// <summary>Primary key columns that point to an autoincrement column</summary>
        public List<string> PrimaryKey;
        /// <summary>
        /// Like the other lists here, this stays null until a caller assigns it, so code that reads
        /// it must check for null before iterating.
        /// </summary>
        public List<ForeignKeySchema> ForeignKeys;
        public List<IndexSchema> Indexes;
    }

    public class ViewSchema
    {
        public string ViewName;
        public string ViewSQL;
    }

    public class ForeignKeySchema
    {
        public string TableName;
        public string ColumnName;
        public string ForeignTableName;
        public string ForeignColumnName;
        /// <summary>Applies to the Master table only</summary>
        public bool CascadeOnDelete;
        public bool IsNullable;
    }

    public class IndexSchema
    {
        public string IndexName;
        public bool IsUnique;
        public List<IndexColumn> Columns;
    }

    public class IndexColumn
    {
        public string ColumnName;
        public bool IsAscending;
    }
}
