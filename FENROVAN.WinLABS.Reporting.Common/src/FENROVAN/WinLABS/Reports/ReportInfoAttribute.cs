/*
 * A report attribute whose properties read and write straight through to a ReportInfo object it
 * creates in its constructor, so named arguments in an attribute usage end up in Info and can be
 * read back as one object.
 */
using System;

namespace FENROVAN.WinLABS.Reports
{
    public class ReportInfoAttribute : Attribute
    {
        public ReportInfoAttribute()
        {
            Info = new Reporting.Common.ReportInfo();
        }

        /// <summary>
        /// The private setter keeps Info as the instance created in the constructor.
        /// </summary>
        public Reporting.Common.ReportInfo Info { get; private set; }
        public string RootCategory { get { return Info.RootCategory; } set { Info.RootCategory = value; } }
        public string ReportCategory { get { return Info.ReportCategory; } set { Info.ReportCategory = value; } }
        public string ReportName { get { return Info.ReportName; } set { Info.ReportName = value; } }
        public string ReportPath { get { return Info.ReportPath; } set { Info.ReportPath = value; } }
        public string Title { get { return Info.Title; } set { Info.Title = value; } }
        public int SortOrder { get { return Info.SortOrder; } set { Info.SortOrder = value; } }
        public int Status { get { return Info.Status; } set { Info.Status = value; } }
    }
}
