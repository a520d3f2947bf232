using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Xunit;

namespace FENROVAN.WinLABS.Tests.DatabaseScripts
{
    /// <summary>
    /// SQL Server does not run here, so the database scripts under 009_FENROVANWinLABSData/Database are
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
            var dir = Path.Combine(Root, "009_FENROVANWinLABSData", "Database");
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
        /// Every "usp_..." literal in the C# sources of the numbered parts, with the "@Name" literals of the same
        /// method (SetParameter, CreateInputParameter, GetSqlParameter, a const holding the name, SqlCommand.Parameters.Add).
        /// Where a method calls several procedures, a name belongs to the nearest procedure literal before it.
        /// </summary>
        private static Dictionary<string, Call> CalledProcedures()
        {
            var calls = new Dictionary<string, Call>(StringComparer.OrdinalIgnoreCase);
            var files = Directory.GetDirectories(Root, "0??_*").SelectMany(d => Directory.GetFiles(d, "*.cs", SearchOption.AllDirectories));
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
