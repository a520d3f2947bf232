// Stand-in for the ActiveReports library (GrapeCity.ActiveReports.Document): only the members the reports call.
// The document of a run is its pages of text; the exporters write them.
using System;
using System.Collections.Generic;

namespace GrapeCity.ActiveReports.Document
{
    public class SectionDocument
    {
        public SectionDocument()
        {
            Pages = new List<Page>();
        }

        /// <summary>True while the report that owns the document is running.</summary>
        public bool InProgress { get; internal set; }

        public List<Page> Pages { get; }
    }

    /// <summary>One page: its lines of text, laid out in columns of a tenth of an inch.</summary>
    public class Page
    {
        internal Page(IList<string> lines)
        {
            Lines = lines;
        }

        public IList<string> Lines { get; }

        public string Text => string.Join(Environment.NewLine, Lines);
    }
}

namespace GrapeCity.ActiveReports.Document.Section
{
    public enum PageOrientation
    {
        Portrait,
        Landscape
    }

    public enum TextAlignment
    {
        Left,
        Right,
        Center
    }

    public enum WrapMode
    {
        NoWrap,
        CharWrap
    }

    /// <summary>Page margins in inches.</summary>
    public class Margins
    {
        public Margins()
        {
            Top = Left = Right = Bottom = 1f;
        }

        public float Top { get; set; }

        public float Left { get; set; }

        public float Right { get; set; }

        public float Bottom { get; set; }
    }
}
