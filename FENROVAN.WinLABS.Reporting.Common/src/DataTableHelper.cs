/*
 * Joins two DataTables on one or more named key columns and returns a new table holding the joined
 * rows. JoinDataTables checks its inputs and builds an empty result whose columns are the left
 * table's plus the right table's extra ones. It then pairs rows by a composite key string through
 * LINQ Join or GroupJoin, and FillTargetTable merges each pair into one result row. The source
 * tables are only read; rows created from them stay detached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace FENROVAN.WinLABS.Reporting.Common
{
    public static class DataTableHelper
    {
        /// <summary>
        /// Chooses how rows are paired; any value not handled below falls to the switch default and
        /// is joined as Inner.
        /// </summary>
        public enum JoinType
        {
            Inner,
            Left,
            FullJoin
        }

        /// <summary>
        /// Returns null before any work when either table is null or has no columns, when the key
        /// list is empty, or when not one key name is a column of the left table or not one is a
        /// column of the right; otherwise returns the new table, possibly with no rows.
        /// </summary>
        public static DataTable JoinDataTables(DataTable leftTable, DataTable rightTable, List<string> columnsToJoinOn, JoinType joinType)
        {
            if (leftTable == null || rightTable == null)
            {
                return null;
            }

            if (leftTable.Columns.Count == 0 || rightTable.Columns.Count == 0)
            {
                return null;
            }

            if (columnsToJoinOn.Count.Equals(0))
            {
                return null;
            }

            if (!columnsToJoinOn.Any(c => leftTable.Columns.Contains(c)) ||
                !columnsToJoinOn.Any(c => rightTable.Columns.Contains(c)))
            {
                return null;
            }

            var targetTable = CreateTargetTable(leftTable, rightTable);

            switch (joinType)
            {
                // Pairs each left row with each right row whose key string is equal and drops rows
                // that have no match; a key shared by two left rows and three right rows yields
                // six pairs.
                case JoinType.Inner:
                default:
                    var leftRowEnumerable = leftTable.AsEnumerable();
                    var rightRowEnumerable = rightTable.AsEnumerable();
                    var innerJoin =
                        leftRowEnumerable.Join(rightRowEnumerable,
                            rowLeft => JoinOnString(rowLeft, columnsToJoinOn),
                            rowRight => JoinOnString(rowRight, columnsToJoinOn), (rowLeft, rowRight) => new RowsToJoin
                            {
                                LeftRow = rowLeft,
                                RightRow = rowRight
                            });
                    FillTargetTable(innerJoin, targetTable);
                    break;
                case JoinType.Left:
                    var leftRowEnumerable2 = leftTable.AsEnumerable();
                    var rightRowEnumerable2 = rightTable.AsEnumerable();
                    // GroupJoin gathers the matching right rows for each left row, and
                    // DefaultIfEmpty gives a left row with none a fresh, detached right row that
                    // holds only column defaults, so every left row appears at least once.
                    var leftJoin = leftRowEnumerable2.GroupJoin(rightRowEnumerable2,
                        rowLeft => JoinOnString(rowLeft, columnsToJoinOn),
                        rowRight => JoinOnString(rowRight, columnsToJoinOn),
                        (rowLeft, tempTable) =>
                            new
                            {
                                rowLeft,
                                tempTable
                            }).
                        SelectMany(c => c.tempTable.DefaultIfEmpty(rightTable.NewRow()), (c, subRow) => new RowsToJoin
                        {
                            LeftRow = c.rowLeft,
                            RightRow = subRow
                        });

                    FillTargetTable(leftJoin, targetTable);
                    break;
                case JoinType.FullJoin:
                    // The left join, then every right row that no left row matched. Such a row
                    // stands in the left place so that its own values are kept.
                    var leftKeys = new HashSet<string>(leftTable.AsEnumerable().Select(rowLeft => JoinOnString(rowLeft, columnsToJoinOn)));
                    // ToList runs the query once before filling; each right-only row gets a fresh
                    // left-table row in the right place, which supplies only defaults.
                    var fullJoin = leftTable.AsEnumerable().GroupJoin(rightTable.AsEnumerable(),
                        rowLeft => JoinOnString(rowLeft, columnsToJoinOn),
                        rowRight => JoinOnString(rowRight, columnsToJoinOn),
                        (rowLeft, tempTable) => new { rowLeft, tempTable }).
                        SelectMany(c => c.tempTable.DefaultIfEmpty(rightTable.NewRow()), (c, subRow) => new RowsToJoin
                        {
                            LeftRow = c.rowLeft,
                            RightRow = subRow
                        }).
                        Concat(rightTable.AsEnumerable().Where(rowRight => !leftKeys.Contains(JoinOnString(rowRight, columnsToJoinOn))).
                        Select(rowRight => new RowsToJoin
                        {
                            LeftRow = rowRight,
                            RightRow = leftTable.NewRow()
                        })).ToList();

                    FillTargetTable(fullJoin, targetTable);
                    break;
            }

            return targetTable;
        }

        /// <summary>
        /// Starts from a schema-only clone of the left table and appends each right column whose
        /// name the left table lacks, copying its type, expression and mapping; for a shared name
        /// the left definition wins. Example: left (Id, Name) and right (Id, Score) give (Id, Name,
        /// Score).
        /// </summary>
        private static DataTable CreateTargetTable(DataTable leftTable, DataTable rightTable)
        {
            var targetTable = leftTable.Clone();

            var columns =
                rightTable.Columns.OfType<DataColumn>()
                    .Where(x => !leftTable.Columns.Contains(x.ColumnName))
                    .Select(y => new DataColumn(y.ColumnName, y.DataType, y.Expression, y.ColumnMapping));

            targetTable.Columns.AddRange(columns.ToArray());

            return targetTable;
        }

        /// <summary>
        /// Joins the row's values for the key columns with a NUL separator, so Id 7 and Season W
        /// become 7, NUL, W; each value is turned into text, and a DBNull value becomes an empty
        /// string.
        /// </summary>
        private static string JoinOnString(DataRow dataRow, List<string> columnsToJoinOn)
        {
            return String.Join("\0", columnsToJoinOn.Select(c => dataRow[c]));
        }

        /// <summary>
        /// Adds one new row to targetTable per pair, filling every column from the left row first
        /// and falling back to the right row.
        /// </summary>
        private static void FillTargetTable(IEnumerable<RowsToJoin> rowsToJoin, DataTable targetTable)
        {
            foreach (var row in rowsToJoin)
            {
                var rowTarget = targetTable.NewRow();

                foreach (DataColumn column in targetTable.Columns)
                {
                    // A column missing from a row's table reads as an empty string, which lets the
                    // fallback below take the other side; for right-only columns the left value is
                    // always this empty string.
                    var leftValue = row.LeftRow.Table.Columns.Contains(column.ColumnName) ? row.LeftRow[column.ColumnName] : String.Empty;
                    var rightValue = row.RightRow.Table.Columns.Contains(column.ColumnName) ? row.RightRow[column.ColumnName] : String.Empty;

                    // A DBNull left value in a nullable column is kept even when the right row has
                    // a value, so the right side fills in only a left value that is an empty
                    // string or a DBNull in a non-nullable column.
                    if (column.AllowDBNull && leftValue.Equals(DBNull.Value))
                    {
                        rowTarget[column.ColumnName] = leftValue;
                    }
                    else if (leftValue.Equals(DBNull.Value) || String.IsNullOrEmpty(leftValue.ToString()))
                    {
                        // Example: left Name is an empty string and right Name is X, so the result
                        // row gets X.
                        rowTarget[column.ColumnName] = rightValue;
                    }
                    else
                    {
                        rowTarget[column.ColumnName] = leftValue;
                    }
                }

                targetTable.Rows.Add(rowTarget);
            }
        }
    }

    /// <summary>
    /// Holds one row from each side of a join for FillTargetTable; in a full join a right-only row
    /// sits in LeftRow so that its values take priority.
    /// </summary>
    class RowsToJoin
    {
        public DataRow LeftRow { get; set; }
        public DataRow RightRow { get; set; }
    }
}
