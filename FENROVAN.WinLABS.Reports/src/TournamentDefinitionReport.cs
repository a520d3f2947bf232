/*
 * Builds the tournament definition report. The constructor wires the report-start and
 * detail-format events and registers a tournament filter, built with the Required and Disabled
 * modes, that shows no divisions. At report start it fills the selection criteria, page settings,
 * header, data and footer. LoadData builds a query over events joined to game formats and
 * sessions, using the filter's conditions and the chosen sort key. Each detail row attaches a
 * divisions subreport keyed by that row's hidden event ID.
 */
using System;
using System.Collections.Generic;
using DDCssLib;
using GrapeCity.ActiveReports.Document.Section;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports
{
    [ReportInfo(RootCategory = "Tournament", ReportCategory = "Define", ReportName = "Tournament Definition", ReportPath = "FENROVAN.WinLABS.Reports.TournamentDefinitionReport", Title = "Tournament Definition", SortOrder = 0)]

    public partial class TournamentDefinitionReport : ReportBase
    {
        private readonly TournamentFilter _tournamentFilter;

        public TournamentDefinitionReport(string connectionString)
        {
            InitializeComponent();

            ReportStart += TournamentDefinitionReport_ReportStart;
            Sections["detail"].Format += TournamentDefinitionReport_Format;

            // The filter must be created before InitializeReport, because InitializeReport adds it
            // to ReportFilters.
            _tournamentFilter = new TournamentFilter(TournamentFilterMode.Required, TournamentFilterMode.Disabled);

            InitializeReport(connectionString);
        }

        private void TournamentDefinitionReport_Format(object sender, EventArgs e)
        {
            // A fresh subreport is made for each detail row so it shows only that row's divisions.
            // The event ID comes from the hidden textBoxEventID, which is bound to EventID.
            subReportDivisions.Report = new TournamentDefinitionDivisionSubReport(ConnectionString, textBoxEventID.Value.ToString());
        }

        private void TournamentDefinitionReport_ReportStart(object sender, EventArgs e)
        {
            // The selection criteria display and the subtitle are set from the filter before the
            // header is loaded and the query runs.
            GetSelectionCriteriaDisplay();
            LoadPageSettings(PageOrientation.Portrait, .25f, SupportedFonts.TimesNewRoman);
            LoadHeader(pageHeader);
            LoadData();
            LoadFooter(pageFooter, 0);
        }

        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeTournamentFilter();
        }

        private void InitializeTournamentFilter()
        {
            _tournamentFilter.ShowDivisions = false;
            ReportFilters.Add(_tournamentFilter);
        }

        /// <summary>
        /// The column aliases must match the DataField names in the designer. Type 'A' maps to
        /// Bowled, 'B' to Virtual, and any other code yields null. MultipleEntry 1 maps to Yes;
        /// anything else, null included, maps to No.
        /// </summary>
        private void LoadData()
        {
            //query
            var selectList = new List<string>
                {
                    "e.ID as EventID",
                    "e.Name as EventName",
                    "CASE [Type] WHEN 'A' THEN 'Bowled' WHEN 'B' THEN 'Virtual' END as EventType",
                    "PlayersPerTeam",
                    "f.Name as GameFormat",
                    "CASE MultipleEntry WHEN 1 THEN 'Yes' ELSE 'No' END as MultipleEntry",
                    "TeamsPerPairLanes",
                    "GamesPerSeries"
                };
            var whereList = _tournamentFilter.GetFilterList();
            // The ORDER BY uses the selected option's key, which can only be e.ID.
            var orderList = new List<string> { ReportOption.SortOption.Key };
            // These inner joins drop any event that lacks a matching game format, session or
            // organized bowling row. They also add tables that select no columns.
            var fromStatement = "FROM TrnEvent e INNER JOIN GameFormat f ON e.GameFormat = f.Code INNER JOIN OBSession S on S.ID = e.OBSessionID INNER JOIN OrganizedBowling ob on ob.ID = s.OrganizedBowlingID ";
            QueryHelper.Load(selectList, fromStatement, whereList, orderList);

            //connection and data
            DataSource = Reporting.Common.DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.ShowSelectionCriteria = true;
        }

        private void LoadSortOptions()
        {
            // The key is the SQL sort expression and the value is the label the user sees.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("e.ID", "Event, Division")
                };
        }

        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
            ReportOption.SubTitle = _tournamentFilter.Tournament;
        }
    }
}
