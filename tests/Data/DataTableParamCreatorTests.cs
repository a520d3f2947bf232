/*
 * Turns id collections into a SqlParameter with the GetSqlParameter extension and checks both the
 * parameter and the DataTable it carries as its value.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FENROVAN.WinLABS.Data;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Data
{
    /// <summary>
    /// Id lists go to the procedures as one table-valued parameter of type dbo.IdListTable.
    /// </summary>
    public class DataTableParamCreatorTests
    {
        [Fact]
        public void An_id_list_becomes_one_IdListTable_parameter_with_each_id_once()
        {
            IEnumerable<long> ids = new long[] { 5, 5, 7 };

            // The name is given without "@", and the parameter gets it added; the second test
            // passes it with "@" already.
            var parameter = ids.GetSqlParameter("IdList");

            Assert.Equal("@IdList", parameter.ParameterName);
            Assert.Equal("dbo.IdListTable", parameter.TypeName);
            Assert.Equal(SqlDbType.Structured, parameter.SqlDbType);
            Assert.Equal(ParameterDirection.Input, parameter.Direction);
            var table = Assert.IsType<DataTable>(parameter.Value);
            var column = Assert.Single(table.Columns.Cast<DataColumn>());
            Assert.Equal("IDParameter", column.ColumnName);
            Assert.Equal(typeof(long), column.DataType);
            // Traced: ids 5, 5, 7 give rows 5 and 7, so duplicates are dropped and the order in
            // which ids first appear is kept.
            Assert.Equal(new long[] { 5, 7 }, table.Rows.Cast<DataRow>().Select(r => (long)r[0]).ToArray());
        }

        [Fact]
        public void Short_ids_keep_their_type()
        {
            // Called as a plain static method; short ids make a short column, and the two 3s make
            // one row.
            var parameter = DataTableParamCreator.GetSqlParameter(new short[] { 3, 3 }, "@IdList");

            var table = (DataTable)parameter.Value;
            Assert.Equal(typeof(short), table.Columns[0].DataType);
            Assert.Equal(1, table.Rows.Count);
        }
    }
}
