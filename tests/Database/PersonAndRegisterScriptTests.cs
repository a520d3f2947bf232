/*
 * Reads two procedure scripts and sums up each SELECT query as three things: the tables in its
 * FROM clause, the variables it assigns, and the aliases of its scalar columns. Read locates the
 * solution root, parses with the T-SQL 160 parser, fails on any parse error and returns these
 * summaries. Each test then looks for one query that reads a given table and also sets a given
 * variable or names a given column.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Xunit;

namespace FENROVAN.WinLABS.Tests.DatabaseScripts
{
    /// <summary>
    /// Two procedures read as SQL Server would parse them: a new person without a national id takes
    /// the association's prefix and the next suffix, and the league register gets each entry's
    /// running balance.
    /// </summary>
    public class PersonAndRegisterScriptTests
    {
        private class Tables : TSqlFragmentVisitor
        {
            public readonly List<string> Names = new List<string>();

            /// <summary>
            /// Keeps only the base name, so dbo.Person gives "Person". Repeats are kept.
            /// </summary>
            public override void Visit(NamedTableReference node) => Names.Add(node.SchemaObject.BaseIdentifier.Value);
        }

        private class Queries : TSqlFragmentVisitor
        {
            // Per SELECT: the tables it reads, the variables it sets and the columns it names.
            public readonly List<(string[] Tables, string[] Sets, string[] Columns)> All = new List<(string[], string[], string[])>();

            public override void Visit(QuerySpecification node)
            {
                var tables = new Tables();
                node.FromClause?.Accept(tables);
                All.Add((tables.Names.ToArray(),
                    node.SelectElements.OfType<SelectSetVariable>().Select(s => s.Variable.Name).ToArray(),
                    node.SelectElements.OfType<SelectScalarExpression>().Select(s => s.ColumnName?.Value).ToArray()));
            }
        }

        private static Queries Read(string procedure)
        {
            var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(PersonAndRegisterScriptTests).Assembly.Location));
            while (!File.Exists(Path.Combine(dir.FullName, "WinLABS.sln")))
                dir = dir.Parent;
            using (var reader = new StreamReader(Path.Combine(dir.FullName, "FENROVAN.WinLABS.Data", "Database", "Procedures", procedure)))
            {
                var fragment = new TSql160Parser(true).Parse(reader, out var errors);
                Assert.Empty(errors);
                var queries = new Queries();
                fragment.Accept(queries);
                return queries;
            }
        }

        [Fact]
        public void A_new_person_without_a_national_id_takes_the_association_prefix_and_the_next_suffix()
        {
            var queries = Read("dbo.usp_Person_Save_gen.sql").All;

            // Both conditions must hold for the same query: the prefix is read from
            // LocalAssociation, and the suffix from a query over Person.
            Assert.Contains(queries, q => q.Tables.Contains("LocalAssociation") && q.Sets.Contains("@NationalIDPrefix"));
            Assert.Contains(queries, q => q.Tables.Contains("Person") && q.Sets.Contains("@NationalIDSuffix"));
        }

        [Fact]
        public void The_league_register_reads_each_entrys_balance()
        {
            var queries = Read("dbo.usp_LeagueAccountTransaction_SelectByOBSessionId.sql").All;

            // Balance must be a named column, either "AS Balance" or "Balance = ...". A bare
            // t.Balance reference has no ColumnName and would not match.
            Assert.Contains(queries, q => q.Tables.Contains("LeagueAccountTransaction") && q.Columns.Contains("Balance"));
        }
    }
}
