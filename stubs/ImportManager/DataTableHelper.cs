// Stand-in for the outside ImportManager library (not served by any registry): only the
// member the program calls, DataTableHelper.BulkCopyToDatabase, written from its callers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Reflection;

namespace ImportManager
{
    public static class DataTableHelper
    {
        /// <summary>
        /// Inserts the rows into the table through the context's connection, in one transaction:
        /// the simple public properties of T, in declaration order, fill the table's first columns.
        /// </summary>
        public static void BulkCopyToDatabase<T>(List<T> rows, string tableName, DataContext dc)
        {
            var props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(p => p.PropertyType.IsValueType || p.PropertyType == typeof(string) || p.PropertyType == typeof(byte[])).ToArray();
            IDbConnection con = dc.Connection;
            if (con.State != ConnectionState.Open) con.Open();
            using (IDbTransaction tx = con.BeginTransaction())
            using (IDbCommand cmd = con.CreateCommand())
            {
                cmd.Transaction = tx;
                cmd.CommandText = "INSERT INTO [" + tableName + "] VALUES (" + string.Join(", ", props.Select((p, i) => "@p" + i)) + ")";
                for (int i = 0; i < props.Length; i++)
                {
                    IDbDataParameter parameter = cmd.CreateParameter();
                    parameter.ParameterName = "@p" + i;
                    cmd.Parameters.Add(parameter);
                }
                foreach (T row in rows)
                {
                    for (int i = 0; i < props.Length; i++)
                        ((IDbDataParameter)cmd.Parameters[i]).Value = props[i].GetValue(row, null) ?? DBNull.Value;
                    cmd.ExecuteNonQuery();
                }
                tx.Commit();
            }
        }
    }
}
