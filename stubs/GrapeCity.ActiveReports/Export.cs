// Stand-in for the ActiveReports library (the GrapeCity.ActiveReports.Export.* exporters): only the members the reports call.
// Each exporter writes the text pages of a run's Document to a file: plain text, RTF, PDF (Courier text) or an
// Excel XML spreadsheet (one row a line, a cell for each run of text).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using GrapeCity.ActiveReports.Document;

namespace GrapeCity.ActiveReports.Export.Xml.Section
{
    public class TextExport
    {
        /// <summary>The pages' lines; a form feed line between pages.</summary>
        public void Export(SectionDocument document, string filePath)
        {
            File.WriteAllText(filePath, string.Join(Environment.NewLine + "\f" + Environment.NewLine, document.Pages.Select(p => p.Text)) + Environment.NewLine);
        }
    }
}

namespace GrapeCity.ActiveReports.Export.Word.Section
{
    /// <summary>
    /// ActiveReports' RtfExport keeps the report's fonts and positions, while this stub writes each
    /// text line as a paragraph in one fixed-width font.
    /// </summary>
    public class RtfExport
    {
        public void Export(SectionDocument document, string filePath)
        {
            var rtf = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fmodern Courier New;}}\\f0\\fs18\n");
            for (var i = 0; i < document.Pages.Count; i++)
            {
                if (i > 0)
                {
                    rtf.Append("\\page\n");
                }

                foreach (var line in document.Pages[i].Lines)
                {
                    foreach (var c in line)
                    {
                        if (c == '\\' || c == '{' || c == '}')
                        {
                            rtf.Append('\\').Append(c);
                        }
                        else if (c > 127)
                        {
                            rtf.Append("\\u").Append((int)(short)c).Append('?');
                        }
                        else
                        {
                            rtf.Append(c);
                        }
                    }

                    rtf.Append("\\par\n");
                }
            }

            rtf.Append('}');
            File.WriteAllText(filePath, rtf.ToString(), Encoding.ASCII);
        }
    }
}

namespace GrapeCity.ActiveReports.Export.Excel.Section
{
    /// <summary>
    /// Writes an Excel 2003 XML spreadsheet rather than the workbook ActiveReports' XlsExport
    /// produces, and splits cells at runs of two or more spaces instead of by control positions.
    /// </summary>
    public class XlsExport
    {
        private static readonly Regex CellBreak = new Regex(@"\s{2,}");

        public void Export(SectionDocument document, string filePath)
        {
            var xml = new StringBuilder();
            xml.Append("<?xml version=\"1.0\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n");
            xml.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n");
            xml.Append("<Worksheet ss:Name=\"Report\"><Table>\n");
            foreach (var line in document.Pages.SelectMany(p => p.Lines))
            {
                xml.Append("<Row>");
                foreach (var cell in CellBreak.Split(line.Trim()).Where(c => c.Length > 0))
                {
                    xml.Append("<Cell><Data ss:Type=\"String\">").Append(SecurityElement.Escape(cell)).Append("</Data></Cell>");
                }

                xml.Append("</Row>\n");
            }

            xml.Append("</Table></Worksheet>\n</Workbook>\n");
            File.WriteAllText(filePath, xml.ToString(), Encoding.UTF8);
        }
    }
}

namespace GrapeCity.ActiveReports.Export.Pdf.Section
{
    /// <summary>
    /// Only text reaches the PDF in this stub, while ActiveReports' PdfExport also draws lines,
    /// shapes and pictures in the report's own fonts.
    /// </summary>
    public class PdfExport
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding("iso-8859-1");

        /// <summary>One PDF page a page, its lines in Courier; a page with long lines is laid out landscape.</summary>
        public void Export(SectionDocument document, string filePath)
        {
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                null,
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>"
            };
            var pages = new List<string>();
            foreach (var page in document.Pages)
            {
                var longest = Math.Max(1, page.Lines.Select(l => l.Length).DefaultIfEmpty(0).Max());
                var landscape = longest > 95;
                float width = landscape ? 792 : 612;
                float height = landscape ? 612 : 792;
                var size = Math.Min(10f, (width - 72) / (0.6f * longest));
                var leading = Math.Min(12f, (height - 72) / Math.Max(1, page.Lines.Count));
                var content = new StringBuilder();
                content.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0:0.##} Tf {1:0.##} TL 36 {2:0.##} Td\n", size, leading, height - 36 - size);
                foreach (var line in page.Lines)
                {
                    content.Append('(').Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
                }

                content.Append("ET");
                objects.Add(string.Format(CultureInfo.InvariantCulture, "<< /Length {0} >>\nstream\n{1}\nendstream", content.Length, content));
                objects.Add(string.Format(CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>",
                    width, height, objects.Count));
                pages.Add(objects.Count + " 0 R");
            }

            objects[1] = string.Format(CultureInfo.InvariantCulture, "<< /Type /Pages /Kids [{0}] /Count {1} >>", string.Join(" ", pages), pages.Count);

            using (var file = new FileStream(filePath, FileMode.Create))
            {
                var offsets = new List<long>();
                Write(file, "%PDF-1.4\n");
                for (var i = 0; i < objects.Count; i++)
                {
                    offsets.Add(file.Position);
                    Write(file, string.Format(CultureInfo.InvariantCulture, "{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]));
                }

                var xref = file.Position;
                var table = new StringBuilder();
                table.AppendFormat(CultureInfo.InvariantCulture, "xref\n0 {0}\n0000000000 65535 f \n", objects.Count + 1);
                foreach (var offset in offsets)
                {
                    table.AppendFormat(CultureInfo.InvariantCulture, "{0:D10} 00000 n \n", offset);
                }

                table.AppendFormat(CultureInfo.InvariantCulture, "trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", objects.Count + 1, xref);
                Write(file, table.ToString());
            }
        }

        private static void Write(Stream stream, string text)
        {
            var bytes = Latin1.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
