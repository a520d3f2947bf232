/*
 * Parses the duplicate-finding procedure with the T-SQL 160 parser and requires a clean parse. It
 * then collects the rows of every VALUES table that has a "Method" column, and maps the integer in
 * each row's first column to the sorted, space-joined column names referenced in its second
 * column. That map must equal one built from the rule enum, leaving out AllRules. In the enum map,
 * each member's numeric value maps to its name split on "And" and sorted ordinally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FENROVAN.WinLABS.Entities;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Xunit;

namespace FENROVAN.WinLABS.Tests.DatabaseScripts
{
    /// <summary>
    /// usp_DuplicatePersonPair_FindDuplicates, parsed: it finds pairs by each rule of
    /// DuplicateReconciliationRules under that rule's code, matching the values the rule names.
    /// </summary>
    public class DuplicateRuleScriptTests
    {
        /// <summary>
        /// Keeps the rows of any inline derived table whose column list names "Method". Calling the
        /// base keeps the visitor walking into the node's children, so VALUES tables nested inside
        /// it are still found.
        /// </summary>
        private class RuleRows : TSqlFragmentVisitor
        {
            public readonly List<RowValue> Rows = new List<RowValue>();

            public override void ExplicitVisit(InlineDerivedTable node)
            {
                if (node.Columns.Any(c => c.Value == "Method"))
                    Rows.AddRange(node.RowValues);
                base.ExplicitVisit(node);
            }
        }

        /// <summary>
        /// Records the last part of each column reference, so "p.LastName" gives "LastName". The
        /// sorted set drops repeats and fixes the order, so the joined string does not depend on
        /// how the SQL arranges its conditions.
        /// </summary>
        private class ColumnNames : TSqlFragmentVisitor
        {
            public readonly SortedSet<string> Names = new SortedSet<string>();

            public override void Visit(ColumnReferenceExpression node)
            {
                Names.Add(node.MultiPartIdentifier.Identifiers.Last().Value);
            }
        }

        [Fact]
        public void Each_rule_finds_its_pairs_under_its_own_code()
        {
            var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(DuplicateRuleScriptTests).Assembly.Location));
            // Climbs from the test assembly's folder until it reaches the folder holding
            // WinLABS.sln, the root that the script path is built from.
            while (!File.Exists(Path.Combine(dir.FullName, "WinLABS.sln")))
                dir = dir.Parent;
            var script = Path.Combine(dir.FullName, "FENROVAN.WinLABS.Data", "Database", "Procedures", "dbo.usp_DuplicatePersonPair_FindDuplicates.sql");
            using (var reader = new StreamReader(script))
            {
                var fragment = new TSql160Parser(true).Parse(reader, out var errors);
                Assert.Empty(errors);
                var rules = new RuleRows();
                fragment.Accept(rules);

                // The first column must be an integer literal, or the cast throws. ToDictionary
                // throws if two rows share a code, so a duplicated rule code fails the test here.
                var found = rules.Rows.ToDictionary(r => int.Parse(((IntegerLiteral)r.ColumnValues[0]).Value), r =>
                {
                    var columns = new ColumnNames();
                    r.ColumnValues[1].Accept(columns);
                    return string.Join(" ", columns.Names);
                });

                // Worked example: a member named XAndY with value 3 becomes 3 → "X Y"; the name is
                // split on "And" and the parts are sorted ordinally to line up with the column
                // names.
                var expected = Enum.GetValues(typeof(DuplicateReconciliationRules)).Cast<DuplicateReconciliationRules>()
                                   .Where(r => r != DuplicateReconciliationRules.AllRules)
                                   .ToDictionary(r => (int)r, r => string.Join(" ", r.ToString().Split(new[] { "And" }, StringSplitOptions.None).OrderBy(w => w, StringComparer.Ordinal)));
                // A rule missing from the script, an extra row, or a rule matching on other
                // columns makes the two maps differ.
                Assert.Equal(expected, found);
            }
        }
    }
}
