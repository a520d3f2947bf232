// Stand-in for the ActiveReports library: turns the RTF and HTML that rich text boxes are given into plain text.
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    /// <summary>
    /// Rich text here keeps only its characters and line breaks, with every font, colour and style
    /// dropped; the ActiveReports rich text control renders the RTF or HTML with its formatting.
    /// </summary>
    internal static class PlainText
    {
        private static readonly Regex Break = new Regex(@"<br\s*/?>|</p>", RegexOptions.IgnoreCase);
        private static readonly Regex Tag = new Regex(@"<[^>]*>");
        private static readonly Regex ControlWord = new Regex(@"\G\\([a-zA-Z]+)(-?\d+)? ?");

        internal static string FromHtml(string html) =>
            html == null ? null : WebUtility.HtmlDecode(Tag.Replace(Break.Replace(html, "\n"), string.Empty));

        /// <summary>Keeps the text of RTF (a document or a fragment): \par and \line end a line, destinations such as the font table are dropped.</summary>
        internal static string FromRtf(string rtf)
        {
            if (rtf == null)
            {
                return null;
            }

            var text = new StringBuilder();
            var depth = 0;
            var skipFrom = int.MaxValue;
            for (var i = 0; i < rtf.Length; i++)
            {
                var c = rtf[i];
                if (c == '{')
                {
                    depth++;
                    var rest = rtf.Substring(i + 1, System.Math.Min(12, rtf.Length - i - 1));
                    if (depth < skipFrom && (rest.StartsWith("\\*") || rest.StartsWith("\\fonttbl") || rest.StartsWith("\\colortbl") || rest.StartsWith("\\stylesheet")))
                    {
                        skipFrom = depth;
                    }
                }
                else if (c == '}')
                {
                    if (depth == skipFrom)
                    {
                        skipFrom = int.MaxValue;
                    }

                    depth--;
                }
                else if (c == '\\' && i + 1 < rtf.Length)
                {
                    var next = rtf[i + 1];
                    if (next == '\\' || next == '{' || next == '}')
                    {
                        Append(text, next, depth < skipFrom);
                        i++;
                    }
                    else if (next == '\'' && i + 3 < rtf.Length)
                    {
                        Append(text, (char)System.Convert.ToInt32(rtf.Substring(i + 2, 2), 16), depth < skipFrom);
                        i += 3;
                    }
                    else
                    {
                        var match = ControlWord.Match(rtf, i);
                        if (!match.Success)
                        {
                            i++;
                            continue;
                        }

                        var word = match.Groups[1].Value;
                        if (word == "par" || word == "line")
                        {
                            Append(text, '\n', depth < skipFrom);
                        }
                        else if (word == "tab")
                        {
                            Append(text, ' ', depth < skipFrom);
                        }

                        i += match.Length - 1;
                    }
                }
                else if (c != '\r' && c != '\n')
                {
                    Append(text, c, depth < skipFrom);
                }
            }

            return text.ToString().TrimEnd('\n');
        }

        private static void Append(StringBuilder text, char c, bool shown)
        {
            if (shown)
            {
                text.Append(c);
            }
        }
    }
}
