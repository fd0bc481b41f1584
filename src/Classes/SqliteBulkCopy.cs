/*
 * Lets a typed list be read as rows and inserted into a COMES.db table. EnumerableDataReader takes
 * the element type from the list and turns each public property declared on that type into a
 * column. SqliteBulkCopy pulls rows from any IDataReader and sends reader column i to table column
 * i, up to a given count. Set DestinationTableName before calling WriteToServer. The copier owns
 * the connection it is given and disposes it.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;

namespace OfflineCOMES.DataManager
{
    /// <summary>
    /// Reads a list of objects as rows: a column for each public property, in declaration order.
    /// </summary>
    public class EnumerableDataReader : IDataReader
    {
        private readonly IEnumerator rows;
        private readonly PropertyInfo[] columns;

        public EnumerableDataReader(IEnumerable items)
        {
            // The element type comes from the first IEnumerable<T> that the collection implements,
            // so a List<tempExaminer> gives tempExaminer; a collection without such an interface
            // makes First throw InvalidOperationException.
            Type type = items.GetType().GetInterfaces().Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IEnumerable<>))
                .Select(i => i.GetGenericArguments()[0]).First();
            // DeclaredOnly leaves out properties inherited from a base type, so those never become
            // columns.
            columns = type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            rows = items.GetEnumerator();
        }

        public int FieldCount { get { return columns.Length; } }
        /// <summary>
        /// GetValue reads rows.Current, so it may only be called after Read has returned true.
        /// </summary>
        public bool Read() { return rows.MoveNext(); }
        /// <summary>
        /// A null property value becomes DBNull, which the insert writes as SQL NULL.
        /// </summary>
        public object GetValue(int i) { return columns[i].GetValue(rows.Current, null) ?? DBNull.Value; }
        public string GetName(int i) { return columns[i].Name; }
        /// <summary>
        /// Returns -1 when no property has that exact, case-sensitive name.
        /// </summary>
        public int GetOrdinal(string name) { return Array.FindIndex(columns, c => c.Name == name); }
        public Type GetFieldType(int i) { return Nullable.GetUnderlyingType(columns[i].PropertyType) ?? columns[i].PropertyType; }
        public bool IsDBNull(int i) { return GetValue(i) == DBNull.Value; }
        public object this[int i] { get { return GetValue(i); } }
        public object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        /// <summary>
        /// Fills only as many slots as both sides have: a 3-slot array against 5 columns gets
        /// columns 0 to 2 and the call returns 3.
        /// </summary>
        public int GetValues(object[] values) { int n = Math.Min(values.Length, FieldCount); for (int i = 0; i < n; i++) values[i] = GetValue(i); return n; }
        public void Close() { }
        public void Dispose() { }
        public int Depth { get { return 0; } }
        public bool IsClosed { get { return false; } }
        public int RecordsAffected { get { return -1; } }
        public bool NextResult() { return false; }
        public DataTable GetSchemaTable() { throw new NotSupportedException(); }
        /// <summary>
        /// These getters only unbox, so the type must match exactly: a long property read with
        /// GetInt32, or a null read as DBNull, throws InvalidCastException.
        /// </summary>
        public bool GetBoolean(int i) { return (bool)GetValue(i); }
        public byte GetByte(int i) { return (byte)GetValue(i); }
        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) { throw new NotSupportedException(); }
        public char GetChar(int i) { return (char)GetValue(i); }
        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) { throw new NotSupportedException(); }
        public IDataReader GetData(int i) { throw new NotSupportedException(); }
        public string GetDataTypeName(int i) { return GetFieldType(i).Name; }
        public DateTime GetDateTime(int i) { return (DateTime)GetValue(i); }
        public decimal GetDecimal(int i) { return (decimal)GetValue(i); }
        public double GetDouble(int i) { return (double)GetValue(i); }
        public float GetFloat(int i) { return (float)GetValue(i); }
        public Guid GetGuid(int i) { return (Guid)GetValue(i); }
        public short GetInt16(int i) { return (short)GetValue(i); }
        public int GetInt32(int i) { return (int)GetValue(i); }
        public long GetInt64(int i) { return (long)GetValue(i); }
        public string GetString(int i) { return (string)GetValue(i); }
    }

    /// <summary>
    /// Writes the rows of a reader into a table of COMES.db in one transaction, taking the first
    /// columns of each row in the table's column order.
    /// </summary>
    public class SqliteBulkCopy : IDisposable
    {
        /// <summary>
        /// The copier owns this connection: Dispose closes and releases it.
        /// </summary>
        private readonly SQLiteConnection connection;

        public SqliteBulkCopy(SQLiteConnection connection)
        {
            this.connection = connection;
        }

        /// <summary>
        /// Goes into the SQL inside brackets as given, both for the column lookup and for the
        /// INSERT.
        /// </summary>
        public string DestinationTableName { get; set; }

        public void WriteToServer(IDataReader reader, int columnCount)
        {
            if (connection.State != ConnectionState.Open) connection.Open();
            // For columnCount 3 this gives "@p0, @p1, @p2".
            string values = string.Join(", ", Enumerable.Range(0, columnCount).Select(i => "@p" + i));
            var names = new System.Collections.Generic.List<string>();
            // table_info returns one row per column in table order, with the name in field 1, and
            // only the first columnCount names are kept. If the table has fewer columns, or does
            // not exist, there are fewer names than values and SQLite rejects the INSERT.
            using (var info = new SQLiteCommand("PRAGMA table_info([" + DestinationTableName + "])", connection).ExecuteReader())
                while (info.Read() && names.Count < columnCount) names.Add("[" + info.GetString(1) + "]");
            // All rows commit together; an exception before Commit disposes the transaction and
            // rolls back every row already inserted.
            using (var tx = connection.BeginTransaction())
            using (var cmd = new SQLiteCommand("INSERT INTO [" + DestinationTableName + "] (" + string.Join(", ", names) + ") VALUES (" + values + ")", connection, tx))
            {
                // One parameter set is built once and reused: each row only replaces the values.
                for (int i = 0; i < columnCount; i++) cmd.Parameters.Add(new SQLiteParameter("@p" + i));
                while (reader.Read())
                {
                    // The reader must have at least columnCount fields, or GetValue fails for the
                    // missing index.
                    for (int i = 0; i < columnCount; i++) cmd.Parameters[i].Value = reader.GetValue(i);
                    cmd.ExecuteNonQuery();
                }
                tx.Commit();
            }
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }
}
