/*
 * Pairs the found report infos with an optional exception, both readonly once built.
 * ReportsManifest leaves Exception null when no type failed.
 */
using System;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Reporting.Common
{
    public class ReportsManifestResult
    {
        public readonly List<IReportInfo> Reports;
        public readonly Exception Exception;

        public ReportsManifestResult(List<IReportInfo> reports, Exception exception = null)
        {
            Reports = reports;
            Exception = exception;
        }
    }
}
