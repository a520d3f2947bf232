using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using FENROVAN.WinLABS.Entities;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Xunit;

namespace FENROVAN.WinLABS.Tests.DatabaseScripts
{
    /// <summary>
    /// SQL Server does not run here, so the database scripts under FENROVAN.WinLABS.Data/Database are
    /// checked the way the server would first meet them: each one must parse as T-SQL, and every stored
    /// procedure the C# code calls must be defined there with each parameter name the call passes.
    /// </summary>
    public class DatabaseScriptTests
    {
        private static readonly string Root = FindRoot();

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(DatabaseScriptTests).Assembly.Location));
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "WinLABS.sln")))
                dir = dir.Parent;
            if (dir == null) throw new InvalidOperationException("WinLABS.sln not found above the test assembly.");
            return dir.FullName;
        }

        private static IEnumerable<string> Scripts()
        {
            var dir = Path.Combine(Root, "FENROVAN.WinLABS.Data", "Database");
            return Directory.Exists(dir) ? Directory.GetFiles(dir, "*.sql", SearchOption.AllDirectories) : new string[0];
        }

        [Fact]
        public void EveryScriptParses()
        {
            var errors = new List<string>();
            foreach (var file in Scripts())
                errors.AddRange(Parse(file, out _).Select(e => $"{file}:{e.Line}: {e.Message}"));

            Assert.NotEmpty(Scripts());
            Assert.True(errors.Count == 0, string.Join(Environment.NewLine, errors));
        }

        [Fact]
        public void EveryCalledProcedureIsDefinedWithTheParametersItIsPassed()
        {
            var defined = DefinedProcedures();
            var called = CalledProcedures();
            Assert.NotEmpty(called);
            var problems = new List<string>();
            foreach (var call in called.OrderBy(c => c.Key))
            {
                if (!defined.TryGetValue(call.Key, out var parameters))
                {
                    problems.Add($"missing procedure {call.Key}");
                    continue;
                }
                foreach (var name in call.Value.Names.Where(n => !parameters.ContainsKey(n)))
                    problems.Add($"{call.Key}: no parameter {name}");
                // A table-valued parameter is sent as dbo.IdListTable, so the procedure must declare that type.
                foreach (var name in call.Value.Tables.Where(n => parameters.TryGetValue(n, out var type) && !type.Equals("IdListTable", StringComparison.OrdinalIgnoreCase)))
                    problems.Add($"{call.Key}: {name} is not dbo.IdListTable");
            }

            Assert.True(problems.Count == 0, problems.Count + " problems:" + Environment.NewLine + string.Join(Environment.NewLine, problems));
        }

        /// <summary>
        /// The starting rows of Database/Data hold every code the entities name: each entry of the static Choice lists
        /// (GameFormat's in its own table, LaneConditions' flags also as availabilities), each country of Country's
        /// list, and each transmittal code ([TransmittalCode] and the other BaseTransmittalCodeAttribute types) with the
        /// property it sits on. Each string value of those rows fits its column's declared length, as SQL Server
        /// undoes the whole INSERT when one does not.
        /// </summary>
        [Fact]
        public void EveryCodeTheEntitiesNameHasItsRow()
        {
            var tooLong = new List<string>();
            var rows = DataRows(tooLong);
            var missing = new List<string>();
            void Need(string table, string key, string from)
            {
                if (!rows.Contains(table + ":" + key)) missing.Add($"{table} {key} ({from})");
            }
            foreach (var type in typeof(Choice).Assembly.GetTypes())
            {
                foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                {
                    if (!typeof(Choice).IsAssignableFrom(field.FieldType) && field.FieldType != typeof(Country)) continue;
                    var value = field.GetValue(null);
                    var from = type.Name + "." + field.Name;
                    if (value is GameFormat format) Need("GameFormat", format.Code, from);
                    // Choice.Code holds 2 characters (its StringLength and the column's), so a longer code has no row.
                    else if (value is Choice choice && choice.Code.Length <= 2) Need("Choice", choice.Collection + "|" + choice.Code, from);
                    else if (value is Country country && country.Id > 0) Need("Country", country.Code, from);
                    if (value is LaneConditions lane && lane.Value != null) Need("LaneConditionsAvailability", lane.Code, from);
                }
                foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    foreach (BaseTransmittalCodeAttribute attribute in property.GetCustomAttributes(typeof(BaseTransmittalCodeAttribute), false))
                        Need("TransmitConfiguration", attribute.TransmittalCode + "|" + property.Name, type.Name + "." + property.Name);
            }

            Assert.True(missing.Count == 0, missing.Count + " missing rows:" + Environment.NewLine + string.Join(Environment.NewLine, missing));
            Assert.True(tooLong.Count == 0, tooLong.Count + " values too long:" + Environment.NewLine + string.Join(Environment.NewLine, tooLong));
        }

        /// <summary>
        /// Each option that usp_LocalAssociationOptions_SelectById reads back (all but ID) is passed by
        /// LocalAssociationOptionsProvider.Save to usp_LocalAssociationOptions_Update, which writes it to its column.
        /// </summary>
        [Fact]
        public void Each_association_option_read_back_is_passed_to_the_update_and_written()
        {
            // The statements of a procedure, inside its BEGIN ... END.
            List<TSqlStatement> Body(string name)
            {
                Assert.Empty(Parse(Path.Combine(Root, "FENROVAN.WinLABS.Data", "Database", "Procedures", "dbo." + name + ".sql"), out var fragment));
                var procedure = ((TSqlScript)fragment).Batches.SelectMany(b => b.Statements).OfType<CreateProcedureStatement>().Single();
                return procedure.StatementList.Statements.SelectMany(t => t is BeginEndBlockStatement block ? block.StatementList.Statements : (IEnumerable<TSqlStatement>)new[] { t }).ToList();
            }
            var read = ((QuerySpecification)Body("usp_LocalAssociationOptions_SelectById").OfType<SelectStatement>().Single().QueryExpression)
                .SelectElements.OfType<SelectScalarExpression>().Select(e => ((ColumnReferenceExpression)e.Expression).MultiPartIdentifier.Identifiers.Last().Value)
                .Where(c => !c.Equals("ID", StringComparison.OrdinalIgnoreCase)).ToList();
            var written = Body("usp_LocalAssociationOptions_Update").OfType<UpdateStatement>().Single().UpdateSpecification.SetClauses.OfType<AssignmentSetClause>()
                .Where(c => c.NewValue is VariableReference v && v.Name.Equals("@" + c.Column.MultiPartIdentifier.Identifiers.Last().Value, StringComparison.OrdinalIgnoreCase))
                .Select(c => c.Column.MultiPartIdentifier.Identifiers.Last().Value);
            var passed = CalledProcedures()["usp_LocalAssociationOptions_Update"].Names;

            Assert.NotEmpty(read);
            Assert.Empty(read.Where(c => !passed.Contains("@" + c)));
            Assert.Empty(read.Except(written, StringComparer.OrdinalIgnoreCase));
        }

        private static readonly Dictionary<string, string[]> DataKeys = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            ["Choice"] = new[] { "Collection", "Code" },
            ["GameFormat"] = new[] { "Code" },
            ["Country"] = new[] { "Code" },
            ["LaneConditionsAvailability"] = new[] { "Code" },
            ["TransmitConfiguration"] = new[] { "TransmittalCode", "Property" },
        };

        /// <summary>
        /// "Table:key" of each row that the INSERT ... VALUES statements of Database/Data write; each string value
        /// longer than its column's (n)char/(n)varchar length in Database/Tables goes into tooLong.
        /// </summary>
        private static HashSet<string> DataRows(List<string> tooLong)
        {
            var lengths = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            foreach (var file in Directory.GetFiles(Path.Combine(Root, "FENROVAN.WinLABS.Data", "Database", "Tables"), "*.sql"))
                if (Parse(file, out var fragment).Count == 0)
                    foreach (var create in ((TSqlScript)fragment).Batches.SelectMany(b => b.Statements).OfType<CreateTableStatement>())
                        foreach (var column in create.Definition.ColumnDefinitions)
                            if (column.DataType is SqlDataTypeReference type && type.Name.BaseIdentifier.Value.EndsWith("char", StringComparison.OrdinalIgnoreCase) && type.Parameters.FirstOrDefault() is IntegerLiteral length)
                                lengths[create.SchemaObjectName.BaseIdentifier.Value + "." + column.ColumnIdentifier.Value] = int.Parse(length.Value);
            var rows = new HashSet<string>();
            foreach (var file in Directory.GetFiles(Path.Combine(Root, "FENROVAN.WinLABS.Data", "Database", "Data"), "*.sql"))
            {
                Parse(file, out var fragment);
                foreach (var insert in ((TSqlScript)fragment).Batches.SelectMany(b => b.Statements).OfType<InsertStatement>())
                {
                    var table = ((NamedTableReference)insert.InsertSpecification.Target).SchemaObject.BaseIdentifier.Value;
                    var columns = insert.InsertSpecification.Columns.Select(c => c.MultiPartIdentifier.Identifiers.Last().Value).ToList();
                    foreach (var row in ((ValuesInsertSource)insert.InsertSpecification.InsertSource).RowValues)
                    {
                        for (int i = 0; i < columns.Count; i++)
                            if (row.ColumnValues[i] is StringLiteral text && lengths.TryGetValue(table + "." + columns[i], out var max) && text.Value.Length > max)
                                tooLong.Add($"{table}.{columns[i]} ({max}): '{text.Value}'");
                        if (DataKeys.TryGetValue(table, out var keys))
                            rows.Add(table + ":" + string.Join("|", keys.Select(k => ((Literal)row.ColumnValues[columns.FindIndex(c => c.Equals(k, StringComparison.OrdinalIgnoreCase))]).Value)));
                    }
                }
            }
            return rows;
        }

        private static IList<ParseError> Parse(string file, out TSqlFragment fragment)
        {
            IList<ParseError> errors;
            using (var reader = new StreamReader(file))
                fragment = new TSql160Parser(true).Parse(reader, out errors);
            return errors;
        }

        /// <summary>Procedure name to (parameter name to type name), both without regard to case, as SQL Server compares them.</summary>
        private static Dictionary<string, Dictionary<string, string>> DefinedProcedures()
        {
            var visitor = new ProcedureVisitor();
            foreach (var file in Scripts())
                if (Parse(file, out var fragment).Count == 0)
                    fragment.Accept(visitor);
            return visitor.Procedures;
        }

        private class ProcedureVisitor : TSqlFragmentVisitor
        {
            public readonly Dictionary<string, Dictionary<string, string>> Procedures =
                new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

            public override void Visit(ProcedureStatementBody node)
            {
                Procedures[node.ProcedureReference.Name.BaseIdentifier.Value] = node.Parameters.ToDictionary(
                    p => p.VariableName.Value,
                    p => p.DataType?.Name?.BaseIdentifier?.Value ?? "",
                    StringComparer.OrdinalIgnoreCase);
            }
        }

        private class Call
        {
            public readonly HashSet<string> Names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            public readonly HashSet<string> Tables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        }

        // Strings and comments in one pass, so that a "//" inside a string is kept and a quoted name in a comment is not.
        private static readonly Regex StringOrComment = new Regex(@"@""(?:[^""]|"""")*""|""(?:\\.|[^""\\\n])*""|'(?:\\.|[^'\\])'|//[^\n]*|/\*[\s\S]*?\*/");
        private static readonly Regex MemberHead = new Regex(@"^\s*(?:public|private|protected|internal)\b[^;=\n]*\(", RegexOptions.Multiline);
        private static readonly Regex ProcedureName = new Regex(@"""(usp_\w+)""");
        private static readonly Regex ParameterName = new Regex(@"""(@\w+)""");
        private static readonly Regex TableParameter = new Regex(@"GetSqlParameter\([^;]*?""(@\w+)""");

        /// <summary>
        /// Every "usp_..." literal in the C# sources of the FENROVAN.* parts, with the "@Name" literals of the same
        /// method (SetParameter, CreateInputParameter, GetSqlParameter, a const holding the name, SqlCommand.Parameters.Add).
        /// Where a method calls several procedures, a name belongs to the nearest procedure literal before it.
        /// </summary>
        private static Dictionary<string, Call> CalledProcedures()
        {
            var calls = new Dictionary<string, Call>(StringComparer.OrdinalIgnoreCase);
            var files = Directory.GetDirectories(Root, "FENROVAN.*").SelectMany(d => Directory.GetFiles(d, "*.cs", SearchOption.AllDirectories));
            foreach (var file in files)
            {
                var text = File.ReadAllText(file);
                if (!text.Contains("\"usp_")) continue;
                text = StringOrComment.Replace(text, m => m.Value.StartsWith("/") ? "" : m.Value);
                var starts = new[] { 0 }.Concat(MemberHead.Matches(text).Cast<Match>().Select(m => m.Index)).Concat(new[] { text.Length }).ToList();
                for (int i = 0; i + 1 < starts.Count; i++)
                {
                    var member = text.Substring(starts[i], starts[i + 1] - starts[i]);
                    var procedures = ProcedureName.Matches(member).Cast<Match>().ToList();
                    if (procedures.Count == 0) continue;
                    Call Get(string name) => calls.TryGetValue(name, out var c) ? c : calls[name] = new Call();
                    Call Owner(Match m) => Get((procedures.LastOrDefault(p => p.Index < m.Index) ?? procedures[0]).Groups[1].Value);
                    procedures.ForEach(p => Get(p.Groups[1].Value));
                    foreach (Match m in ParameterName.Matches(member)) Owner(m).Names.Add(m.Groups[1].Value);
                    foreach (Match m in TableParameter.Matches(member)) Owner(m).Tables.Add(m.Groups[1].Value);
                }
            }
            return calls;
        }
    }
}
