/*
 * Parses the procedure that fills the sent-packages grid and requires Received and ResultsPrinted
 * among the names of its selected columns.
 */
using System.IO;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Xunit;

namespace FENROVAN.WinLABS.Tests.DatabaseScripts
{
    /// <summary>Send/Receive ▸ Data Sent: the procedure that fills the grid returns the columns it binds.</summary>
    public class PackageSentScriptTests
    {
        /// <summary>
        /// Names each scalar select element by its alias, or by the last part of its column
        /// reference when it has none. An unaliased element that is not a plain column reference
        /// makes the cast throw.
        /// </summary>
        private class Columns : TSqlFragmentVisitor
        {
            public readonly System.Collections.Generic.List<string> Names = new System.Collections.Generic.List<string>();
            public override void Visit(SelectScalarExpression node)
            {
                Names.Add(node.ColumnName?.Value ?? ((ColumnReferenceExpression)node.Expression).MultiPartIdentifier.Identifiers.Last().Value);
            }
        }

        [Fact]
        public void The_sent_packages_come_with_the_dates_their_response_was_received_and_printed()
        {
            // The script is found two folders above the test run's base directory, not by
            // searching for the solution file.
            var file = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "..", "..", "FENROVAN.WinLABS.Data", "Database", "Procedures", "dbo.usp_PackageSent_SelectAll.sql");
            TSqlFragment script;
            using (var reader = new StreamReader(file))
                script = new TSql160Parser(true).Parse(reader, out var errors);
            var columns = new Columns();
            script.Accept(columns);

            Assert.Contains("Received", columns.Names);
            Assert.Contains("ResultsPrinted", columns.Names);
        }
    }
}
