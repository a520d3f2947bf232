/*
 * Parses each average function script from the source tree with ScriptDom, finds the SELECT it
 * returns, and checks that its output columns include the five the reports use.
 */
using System.IO;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Xunit;

namespace FENROVAN.WinLABS.Tests.DatabaseScripts
{
    /// <summary>
    /// The average functions the League Bowlers reports join as "ba" return every column those
    /// reports select and group by.
    /// </summary>
    public class AverageFunctionTests
    {
        [Theory]
        [InlineData("dbo.fn_BookAverages.sql")]
        [InlineData("dbo.fn_CompositeAverages.sql")]
        public void Average_function_returns_the_columns_the_league_bowlers_reports_read(string script)
        {
            var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(AverageFunctionTests).Assembly.Location));
            // The scripts are found by walking up from the test assembly's folder to the folder
            // that holds the solution file.
            while (!File.Exists(Path.Combine(dir.FullName, "WinLABS.sln")))
            {
                dir = dir.Parent;
            }

            TSqlFragment fragment;
            using (var reader = new StreamReader(Path.Combine(dir.FullName, "FENROVAN.WinLABS.Data", "Database", "Functions", script)))
            {
                // The true argument turns QUOTED_IDENTIFIER on; parse errors are checked before
                // any of the casts below are attempted.
                fragment = new TSql160Parser(true).Parse(reader, out var errors);
                Assert.Empty(errors);
            }

            // These casts expect the first statement of the first batch to be a CREATE FUNCTION
            // whose return is a single SELECT; a script of any other shape throws
            // InvalidCastException.
            var function = (CreateFunctionStatement)((TSqlScript)fragment).Batches[0].Statements[0];
            var query = ((SelectFunctionReturnType)function.ReturnType).SelectStatement.QueryExpression;
            // The SELECT may be wrapped in parentheses, in which case it is unwrapped first.
            var select = (QuerySpecification)((query as QueryParenthesisExpression)?.QueryExpression ?? query);
            var columns = select.SelectElements.OfType<SelectScalarExpression>()
                .Select(c => c.ColumnName?.Value ?? ((ColumnReferenceExpression)c.Expression).MultiPartIdentifier.Identifiers.Last().Value);

            // Except leaves only the required names that are missing, so extra columns are
            // allowed; the names are compared with case.
            Assert.Empty(new[] { "PersonID", "BowlingYear", "Average", "Hand", "Converted" }.Except(columns));
        }
    }
}
