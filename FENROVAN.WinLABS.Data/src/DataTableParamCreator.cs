/*
 * Turns lists of ids into single-column DataTables and wraps them as table-valued SqlParameters
 * for SQL Server stored procedures. Each list overload of GetSqlParameter builds its table through
 * the matching GetTable overload, then hands it to the DataTable overload, which adds the @ prefix
 * and sets the structured type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public static class DataTableParamCreator
    {
        public static DataTable GetTable<T, TProperty>(IEnumerable<T> list, Func<T, TProperty> selector)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("IDParameter", typeof(TProperty));
            // Distinct compares the source items, not the selected values, so items that differ
            // under T's equality but map to the same value still yield two rows; the short and
            // long overloads below compare the values themselves.
            foreach (T i in list.Distinct())
            {
                dt.Rows.Add(selector.Invoke(i));
            }
            return dt;
        }

        public static DataTable GetTable(IEnumerable<short> list)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("IDParameter", typeof(short));
            foreach (var i in list.Distinct())
            {
                dt.Rows.Add(i);
            }
            return dt;
        }

        public static DataTable GetTable(IEnumerable<long> list)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("IDParameter", typeof(long));
            foreach (var i in list.Distinct())
            {
                dt.Rows.Add(i);
            }
            return dt;
        }

        public static SqlParameter GetSqlParameter<T, TProperty>(IEnumerable<T> list, string paramName, Func<T, TProperty> selector)
        {
            DataTable table = GetTable(list, selector);
            return GetSqlParameter(table, paramName);
        }

        public static SqlParameter GetSqlParameter(this IEnumerable<long> list, string paramName)
        {
            DataTable table = GetTable(list);
            return GetSqlParameter(table, paramName);
        }

        public static SqlParameter GetSqlParameter(IEnumerable<short> list, string paramName)
        {
            DataTable table = GetTable(list);
            return GetSqlParameter(table, paramName);
        }

        public static SqlParameter GetSqlParameter(DataTable table, string paramName)
        {
            // Any name that already contains @ anywhere is kept as it is; "Ids" becomes "@Ids".
            if (!paramName.Contains("@"))
                paramName = "@" + paramName;
            // Every overload targets the same dbo.IdListTable type, whatever CLR type its
            // IDParameter column holds.
            var idParameter = new SqlParameter()
            {
                TypeName = "dbo.IdListTable",
                SqlDbType = System.Data.SqlDbType.Structured,
                ParameterName = paramName,
                Value = table,
                Direction = ParameterDirection.Input
            };
            return idParameter;
        }
    }
}
