/*
 * Base for ActiveReports section subreports that stage their data in NextData and hand it to
 * DataSource when the report starts. The constructor wires two events: the first data source
 * assigned is captured once so its SQL can be refiltered later, and ReportStart copies NextData
 * into DataSource. The LoadData overloads either run SQL against the stored connection string or
 * take a ready object. Until one runs, NextData stays null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.Utilities;

namespace FENROVAN.WinLABS.Reports
{
    public class SubReportBase : SectionReport
    {
        protected readonly string ConnectionString;
        /// <summary>
        /// Holds the first DataSource assigned. The guard in SubReportDataSourceChanged keeps later
        /// assignments, such as the one in SubReportStart, from replacing it.
        /// </summary>
        private object _initialDataSource;
        protected readonly QueryHelper QueryHelper = new QueryHelper();

        [Obsolete("Should only be used by the designer")]
        public SubReportBase() : this(string.Empty) { }
        protected SubReportBase(string connectionString)
        {
            ConnectionString = connectionString;

            DataSourceChanged += SubReportDataSourceChanged;
            ReportStart += SubReportStart;

            RowBackgroundUtility = new RowBackgroundUtility(this, RowBackgroundStyle.None);
        }

        public object NextData { get; private set; }

        internal bool HasData
        {
            get
            {
                var dataTable = NextData as DataTable;
                // False both when NextData is null or not a DataTable and when the table has zero
                // rows.
                return dataTable != null && dataTable.Rows.Count > 0;
            }
        }

        public int RowCount
        {
            get
            {
                // Stays 0 for data that is not a DataTable, for example a list passed to
                // LoadData(object).
                int count = 0;
                var dataTable = NextData as DataTable;
                if (dataTable != null)
                {
                    count = dataTable.Rows.Count;
                }

                return count;
            }
        }

        protected RowBackgroundUtility RowBackgroundUtility { get; private set; }
        protected SupportedFonts ReportFont { get; private set; }

        public void LoadPageSettings(float parentPageWidth, SupportedFonts font = SupportedFonts.TimesNewRoman)
        {
            PrintWidth = parentPageWidth;

            ReportFont = font;
            FontUtility.SetFont(Sections, font);
        }

        /// <summary>
        /// Load data from a computed table expression followed by a query.
        /// </summary>
        protected void LoadData(string computedTableExpression, string query)
        {
            // The two parts are joined with one space into a single batch, e.g. "WITH t AS (...)"
            // and "SELECT * FROM t".
            string sql = string.Format("{0} {1}", computedTableExpression, query);
            NextData = DataHelper.LoadData(ConnectionString, sql);
        }

        /// <summary>
        /// Load the data using a where clause that IS NOT in the original data source.
        /// </summary>
        protected void LoadData(List<string> filterList, List<string> orderByList)
        {
            // Requires that the first data source assigned was a SqlDBDataSource. Its original SQL
            // is reloaded into QueryHelper with the extra filters and ordering.
            var dataSource = (SqlDBDataSource)_initialDataSource;
            QueryHelper.Load(dataSource.SQL, filterList, orderByList, null, null);

            NextData = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        /// <summary>
        /// Load the data using a where clause that IS NOT in the original data source.
        /// </summary>
        protected void LoadData(List<string> selectList, string fromList, List<string> filterList, List<string> orderByList, List<string> groupByList = null)
        {
            // Builds the query from the given parts alone, without the initial data source.
            QueryHelper.Load(selectList, fromList, filterList, orderByList, groupByList, false, null, null);

            NextData = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        protected void LoadData(object data)
        {
            NextData = data;
        }

        private void SubReportDataSourceChanged(object sender, EventArgs e)
        {
            if (_initialDataSource != null)
            {
                return;
            }

            _initialDataSource = DataSource;
        }

        private void SubReportStart(object sender, EventArgs e)
        {
            // Runs at report start, so whatever was loaded last before the report runs is what it
            // reads.
            DataSource = NextData;
        }
    }
}
