// Stand-in for the ActiveReports library: the small expression reader behind calculated fields and "=..." DataFields.
// It reads field names and quoted text joined by '+' (numbers alone are added up), and numeric fields joined by
// '*', '/', '-' and '+' (products first); any other expression gives null.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace GrapeCity.ActiveReports.Data
{
    /// <summary>
    /// Only field names, quoted text, '+' joins and the four arithmetic operators between field
    /// names are read here, with no numeric literals, parentheses or functions, and any other
    /// expression gives null; ActiveReports evaluates a much wider expression syntax for calculated
    /// fields and "=" DataFields.
    /// </summary>
    internal static class FieldExpression
    {
        private static readonly Regex Name = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*$");
        private static readonly Regex Arithmetic = new Regex(@"^(?<term>[A-Za-z_]\w*)(\s*(?<op>[-+*/])\s*(?<term>[A-Za-z_]\w*))+$");

        internal static object Evaluate(string expression, FieldCollection fields)
        {
            if (fields == null || string.IsNullOrWhiteSpace(expression))
            {
                return null;
            }

            expression = expression.Trim().TrimStart('=');
            var calculated = Calculate(expression, fields);
            if (calculated != null)
            {
                return calculated;
            }

            var terms = new List<object>();
            var allNumbers = true;
            foreach (var part in Split(expression))
            {
                var term = part.Trim();
                if (term.Length >= 2 && (term[0] == '"' || term[0] == '\'') && term[term.Length - 1] == term[0])
                {
                    terms.Add(term.Substring(1, term.Length - 2));
                    allNumbers = false;
                    continue;
                }

                var field = Name.IsMatch(term) ? fields[term] : null;
                if (field == null)
                {
                    return null;
                }

                var value = field.Value;
                allNumbers &= IsNumber(value);
                terms.Add(value);
            }

            if (terms.Count == 1)
            {
                return terms[0];
            }

            if (allNumbers)
            {
                return terms.Sum(t => Convert.ToDecimal(t, CultureInfo.InvariantCulture));
            }

            return string.Concat(terms.Select(t => t is DBNull ? string.Empty : Convert.ToString(t, CultureInfo.CurrentCulture)));
        }

        /// <summary>The value of numeric fields joined by operators other than '+' alone, as a double; else null.</summary>
        private static object Calculate(string expression, FieldCollection fields)
        {
            var match = Arithmetic.Match(expression);
            if (!match.Success || match.Groups["op"].Captures.Cast<Capture>().All(c => c.Value == "+"))
            {
                return null;
            }

            double sum = 0, product = 0;
            var terms = match.Groups["term"].Captures;
            for (var i = 0; i < terms.Count; i++)
            {
                var fieldValue = fields[terms[i].Value]?.Value;
                if (!IsNumber(fieldValue))
                {
                    return null;
                }

                var value = Convert.ToDouble(fieldValue, CultureInfo.InvariantCulture);
                var op = i == 0 ? "+" : match.Groups["op"].Captures[i - 1].Value;
                if (op == "*" || op == "/")
                {
                    product = op == "*" ? product * value : product / value;
                    continue;
                }

                sum += product;
                product = op == "-" ? -value : value;
            }

            return sum + product;
        }

        internal static bool IsNumber(object value)
        {
            var convertible = value as IConvertible;
            if (convertible == null)
            {
                return false;
            }

            var code = convertible.GetTypeCode();
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }

        /// <summary>Splits on '+' outside quoted text.</summary>
        private static IEnumerable<string> Split(string expression)
        {
            var start = 0;
            var quote = '\0';
            for (var i = 0; i < expression.Length; i++)
            {
                var c = expression[i];
                if (quote != '\0')
                {
                    if (c == quote)
                    {
                        quote = '\0';
                    }
                }
                else if (c == '"' || c == '\'')
                {
                    quote = c;
                }
                else if (c == '+')
                {
                    yield return expression.Substring(start, i - start);
                    start = i + 1;
                }
            }

            yield return expression.Substring(start);
        }
    }
}
