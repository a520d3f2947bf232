/*
 * Static helpers that run SQL Server queries into DataTables and reshape tabular data. The
 * LoadData overloads return a filled table, or an empty one when the connection string or command
 * text is empty; the DbParameter overload converts its parameters through
 * ConvertToSqlParameterList and then calls the SqlParameter overload. GetAssocationName reads a
 * single display name from LocalAssociation. JoinDataTables merges two tables on key columns as a
 * left outer join, and LinqResultToDataTable turns a sequence of objects into a table whose
 * columns are the first item's public properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace FENROVAN.WinLABS.Reporting.Common
{
    public static class DataHelper
    {
        #region Methods - Public

        /// <summary>
        /// Loads the data.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="commandText">The command text.</param>
        /// <returns></returns>
        public static DataTable LoadData(string connectionString, string commandText)
        {
            var table = new DataTable();

            // An empty connection string or command text skips the database and returns a table
            // with no columns and no rows.
            if (!string.IsNullOrEmpty(connectionString) && !string.IsNullOrEmpty(commandText))
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    using (var command = new SqlCommand(commandText, connection))
                    {
                        var reader = command.ExecuteReader();
                        // DataTable.Load reads every row and builds the columns from the reader's
                        // schema.
                        table.Load(reader);
                    }
                }
            }

            return table;
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="sprocName">Name of the sproc.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        public static DataTable LoadData(string connectionString, string sprocName, List<SqlParameter> parameters)
        {
            var table = new DataTable();

            if (!string.IsNullOrEmpty(connectionString) && !string.IsNullOrEmpty(sprocName))
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    // The connection is not opened here; SqlDataAdapter.Fill opens a closed
                    // connection for the call and closes it again afterwards.
                    using (var command = new SqlCommand(sprocName, connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;

                        // A null parameter list runs the procedure with no parameters.
                        if (parameters != null)
                        {
                            command.Parameters.AddRange(parameters.ToArray());
                        }

                        using (var adapter = new SqlDataAdapter(command))
                        {
                            adapter.Fill(table);
                        }
                    }
                }
            }

            return table;
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="sprocName">Name of the sproc.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        public static DataTable LoadData(string connectionString, string sprocName, List<DbParameter> parameters)
        {
            var sqlParameters = ConvertToSqlParameterList(parameters);
            return LoadData(connectionString, sprocName, sqlParameters);
        }

        /// <summary>
        /// Converts to SQL parameter list.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        public static List<SqlParameter> ConvertToSqlParameterList(List<DbParameter> parameters)
        {
            var sqlParameters = new List<SqlParameter>();

            // A null input yields an empty list, not null.
            if (parameters != null)
            {
                var csharpToDbTypeMapper = CsharpToDbTypeMapper.Instance;

                foreach (var parameter in parameters)
                {
                    var sqlParameter = new SqlParameter
                    {
                        ParameterName = parameter.Name
                    };
                    // The DbType comes from the mapper's translation of the parameter's Type; Name
                    // and Value are carried over as they are.
                    sqlParameter.DbType = csharpToDbTypeMapper.Map(parameter.Type);
                    sqlParameter.Value = parameter.Value;

                    sqlParameters.Add(sqlParameter);
                }
            }

            return sqlParameters;
        }

        /// <summary>
        /// Gets the name of the assocation.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <returns></returns>
        public static string GetAssocationName(string connectionString)
        {
            var associationName = "";
            // A TestDatabaseFlag of 1 appends " (Testing/Training Data)" to the returned name.
            const string sql = "select case la.TestDatabaseFlag WHEN 1 THEN AssociationName + ' (Testing/Training Data)' ELSE AssociationName END as AssociationName " +
                               " from LocalAssociation la";

            var table = new DataTable();

            if (!string.IsNullOrEmpty(connectionString) && !string.IsNullOrEmpty(sql))
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    using (var command = new SqlCommand(sql, connection))
                    {
                        var reader = command.ExecuteReader();
                        table.Load(reader);
                    }
                }
            }

            // Anything other than exactly one row, including the empty table from an empty
            // connection string, leaves the result as an empty string.
            if(table.Rows.Count == 1)
            {
                associationName = table.Rows[0]["AssociationName"].ToString();
            }
            return associationName;
        }

        /// <summary>
        /// Joins the data tables.
        /// </summary>
        /// <param name="joinColumnNames">The join column names.</param>
        /// <param name="tableA">The table a.</param>
        /// <param name="tableB">The table b.</param>
        /// <returns></returns>
        public static DataTable JoinDataTables(List<string> joinColumnNames, DataTable tableA, DataTable tableB)
        {
            var joinTable = new DataTable();

            // Output columns are tableA's in order, then tableB's columns whose names are not
            // already present; a shared name keeps tableA's data type.
            foreach (DataColumn dataColumn in tableA.Columns)
            {
                joinTable.Columns.Add(dataColumn.ColumnName, dataColumn.DataType);
            }

            foreach (DataColumn dataColumn in tableB.Columns)
            {
                if (!joinTable.Columns.Contains(dataColumn.ColumnName))
                {
                    joinTable.Columns.Add(dataColumn.ColumnName, dataColumn.DataType);
                }
            }

            // Left outer join: each tableA row pairs with every matching tableB row, or once with
            // a blank tableB row when none matches; unmatched tableB rows are dropped. The key is
            // the join columns' values as text joined by a NUL character, so for Id and Code the
            // values 5 and X give 5, NUL, X, and ("a","bc") stays distinct from ("ab","c"). DBNull
            // prints as empty, so it matches an empty string. Every join column must exist in both
            // tables.
            var joinRows = from tA in tableA.AsEnumerable()
                join tB in tableB.AsEnumerable()
                    on string.Join("\0", joinColumnNames.Select(c => tA[c]))
                    equals string.Join("\0", joinColumnNames.Select(c => tB[c]))
                    into grouping
                from c in grouping.DefaultIfEmpty(tableB.NewRow())
                select new { tA, tB = c };

            foreach (var joinRow in joinRows)
            {
                var row = joinTable.NewRow();
                foreach (DataColumn joinDataColumn in joinTable.Columns)
                {
                    // A column missing from a source table reads as string.Empty, or as DBNull for
                    // a non-string column missing from tableB.
                    var columnValueA = joinRow.tA.Table.Columns.Contains(joinDataColumn.ColumnName) ? joinRow.tA[joinDataColumn.ColumnName] : string.Empty;
                    var columnValueB = joinRow.tB.Table.Columns.Contains(joinDataColumn.ColumnName) ? joinRow.tB[joinDataColumn.ColumnName] : (joinDataColumn.DataType == typeof(string) ? (object)string.Empty : DBNull.Value);

                    // tableA's value wins unless it is null or prints as empty, as DBNull and
                    // empty strings do; then tableB's value is used. A zero or false from tableA
                    // still wins.
                    row[joinDataColumn.ColumnName] = columnValueA == null || string.IsNullOrEmpty(columnValueA.ToString()) ? columnValueB : columnValueA;
                }
                joinTable.Rows.Add(row);
            }

            return joinTable;
        }

        /// <summary>
        /// Converts the LINQ result to a data table.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="linqlist">The list of items from the LINQ query</param>
        /// <returns></returns>
        public static DataTable LinqResultToDataTable<T>(IEnumerable<T> linqlist)
        {
            var dt = new DataTable();
            // Stays null until the first record, whose runtime type fixes the columns for the
            // whole table.
            PropertyInfo[] columns = null;

            // A null sequence returns an empty table; an empty sequence also ends with no columns.
            if (linqlist == null) return dt;

            foreach (T record in linqlist)
            {
                if (columns == null)
                {
                    columns = record.GetType().GetProperties();
                    foreach (PropertyInfo GetProperty in columns)
                    {
                        Type columnType = GetProperty.PropertyType;

                        // A Nullable<T> property becomes a column of T, since DataColumn does not
                        // accept Nullable types; null values are stored as DBNull below.
                        if ((columnType.IsGenericType) && (columnType.GetGenericTypeDefinition()
                                                           == typeof(Nullable<>)))
                        {
                            columnType = columnType.GetGenericArguments()[0];
                        }

                        dt.Columns.Add(new DataColumn(GetProperty.Name, columnType));
                    }
                }

                DataRow dr = dt.NewRow();

                foreach (PropertyInfo pinfo in columns)
                {
                    // Every record is read through the first record's PropertyInfo objects, and a
                    // null property value is stored as DBNull.
                    dr[pinfo.Name] = pinfo.GetValue(record, null) == null
                        ? DBNull.Value
                        : pinfo.GetValue(record, null);
                }

                dt.Rows.Add(dr);
            }

            return dt;

        }


        #endregion Methods - Public
    }
}
