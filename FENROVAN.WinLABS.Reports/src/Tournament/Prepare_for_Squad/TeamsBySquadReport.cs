/*
 * Builds a printed list of tournament teams grouped by squad, one line per team, under a header
 * that names the event, squad choice, start time and center. The constructor hooks report start
 * and sets the options, sort choices and tournament filter. At report start the page is set up,
 * the origin-dependent columns are toggled, and one SQL query fills DataSource. While rendering,
 * FetchData stores the current row's team label and event header in two fields, which the detail
 * and group header Format handlers then copy into their controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using static FENROVAN.Data;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad
{
    [ReportInfo(
        RootCategory = "Tournament",
        ReportCategory = "Prepare for Squad",
        ReportName = "Teams By Squad",
        ReportPath = "FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.TeamsBySquadReport",
        Title = "Teams By Squad",
        SortOrder = 6,
        Status = ReportStatus.Released
    )]

    public class TeamsBySquadReport : ReportBase
    {
        #region Fields
        /// <summary>
        /// Supplies both the WHERE conditions for LoadData and the selection-criteria text; it is
        /// registered in ReportFilters so the user can set it before the report runs.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;

        /// <summary>
        /// Holds the current row's EventHeader, written by FetchData and read by
        /// GroupHeader1Format.
        /// </summary>
        private string _eventHeader;
        /// <summary>
        /// Holds the display label built by FetchData for the current row, which DetailFormat
        /// copies into textBoxTeamDisplay.
        /// </summary>
        private string _teamName;

        /// <summary>
        /// Designer-created sections and controls, built by InitializeComponent.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamDisplay;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxStateOrigin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxStateAverage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxStateLane;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelStateOrigin;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelStateAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelStateLane;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLocalAverage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLocalLane;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelLocalAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelLocalLane;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelEntryNumber;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        #endregion Fields

        #region Constructor
        public TeamsBySquadReport(string connectionString)
        {
            // Must run first: the report start handler and the option setup below both touch the
            // controls it creates.
            InitializeComponent();

            ReportStart += TeamsBySquadReportStart;

            // The two modes are passed through to TournamentFilter, which decides which events and
            // squads can be picked.
            _tournamentFilter = new TournamentFilter(TournamentFilterMode.ControlledIndividualNotQualifyingNotTeam, TournamentFilterMode.ShowAll);

            InitializeReport(connectionString);
        }
        #endregion Constructor

        #region Events
        void TeamsBySquadReportStart(object sender, EventArgs e)
        {
            // Runs before LoadHeader so the header can show the chosen filter values.
            GetSelectionCriteriaDisplay();
            LoadPageSettings(PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(reportHeader1);
            // Clears the values left by any earlier run, so a report with no rows never shows a
            // stale team or event.
            InitializeLocalVariables();
            ConfigureReportFields();
            // Loads data only after the options are read, because the ORDER BY uses the chosen
            // sort key.
            LoadData();
            LoadFooter(pageFooter, 0f);
        }
        #endregion Events

        # region Methods
        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
        }

        private void InitializeLocalVariables()
        {
            _eventHeader = string.Empty;
            _teamName = string.Empty;
        }

        private void ConfigureReportFields()
        {
            // One flag drives both column sets; the helpers set opposite visibility, so exactly
            // one of them shows.
            var showOrigin = ReportOption.ShowOrigin;
            ShowStateReportFields(showOrigin);
            ShowLocalReportFields(showOrigin);
        }

        private void LoadData()
        {
            // The column aliases here must match the Fields names read in FetchData and the
            // DataField values set on the designer controls.
            var selectColumns = new List<string>
            {
                "sq.ID as SquadID",
                "CONCAT(e.Name, ' Event, Squad ', sq.ChoiceNumber, ', ', FORMAT(sq.BowlingBegins, 'MMM dd, yy, hh:mm tt'), ' at ', c.Name) as EventHeader",
                "e.PlayersPerTeam",
                "TeamParticipants.Count as TeamParticipantCount",
                "p1.LastName as p1LastName",
                "p1.FirstName as p1FirstName",
                "p1.MiddleInit as p1MiddleInit",
                "p1.Lineage as p1Lineage",
                "p2.LastName as p2LastName",
                "p2.FirstName as p2FirstName",
                "p2.MiddleInit as p2MiddleInit",
                "p2.Lineage as p2Lineage",
                "t.Name as TeamName",
                "te.EntryNumber",
                "CASE WHEN la.AssociationType = 'C' THEN COALESCE(OriginCenter.Name, '') ELSE COALESCE(OriginLA.AssociationName, '') END as HomeAssociation",
                "t.EnteringAverage",
                "t.StartingLane"
            };

            var filters = _tournamentFilter.GetFilterList();
            // Leaves out events that share another event's squads.
            filters.Add("e.SquadsSharedWithEventID IS NULL");

            // Sorts by players per team (most first), then event and squad, so each SquadID group
            // is contiguous for groupHeader1. The user's sort key comes last and orders teams
            // within a squad.
            var orderBy = new List<string>
            {
                "e.PlayersPerTeam DESC",
                "e.Type",
                "e.ID",
                "sq.ChoiceNumber",
                "sq.ID",
                ReportOption.SortOption.Key
            };

            QueryHelper.Load(selectColumns,
                @"FROM TrnSquad sq
                                    INNER JOIN TrnTeam t ON t.TrnSquadID = sq.ID
                                    INNER JOIN TrnEntry te ON te.ID = t.TrnEntryID
                                    INNER JOIN Person p ON p.ID = te.EntryContactID
                                    INNER JOIN TrnEvent e ON e.ID = t.TrnEventID
                                    INNER JOIN OBSession s ON s.ID = e.OBSessionID
                                    INNER JOIN OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
                                    INNER JOIN Center c ON c.ID = sq.CenterID
                                    INNER JOIN (
	                                    SELECT TrnTeamID, COUNT(ID) as Count
	                                    FROM TrnTeamParticipant
	                                    GROUP BY TrnTeamID
                                    ) TeamParticipants ON TeamParticipants.TrnTeamID = t.ID
                                    LEFT JOIN (
	                                    SELECT tp.TrnTeamID
		                                    , tp.Lineup
		                                    , p.LastName
		                                    , p.FirstName
		                                    , p.MiddleInit
		                                    , p.Lineage
	                                    FROM TrnTeamParticipant tp
	                                    INNER JOIN TrnRosterParticipant rp ON rp.ID = tp.TrnRosterParticipantID
	                                    INNER JOIN Person p ON p.ID = rp.PersonID
                                    ) p1 ON p1.TrnTeamID = t.ID AND p1.Lineup = 1
                                    LEFT JOIN (
	                                    SELECT tp.TrnTeamID
		                                    , tp.Lineup
		                                    , p.LastName
		                                    , p.FirstName
		                                    , p.MiddleInit
		                                    , p.Lineage
	                                    FROM TrnTeamParticipant tp
	                                    INNER JOIN TrnRosterParticipant rp ON rp.ID = tp.TrnRosterParticipantID
	                                    INNER JOIN Person p ON p.ID = rp.PersonID
                                    ) p2 ON p2.TrnTeamID = t.ID AND p2.Lineup = 2
                                    CROSS JOIN LocalAssociation la
                                    LEFT JOIN Center OriginCenter ON OriginCenter.ID = te.CenterID
                                    LEFT JOIN LocalAssociation OriginLA ON OriginLA.ID = te.LocalAssociationID"
                , filters, orderBy);

            // Builds the query text and runs it; the result is read later as a DataTable in
            // FetchData.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        private void InitializeReport(string connectionString)
        {
            // Set before the filter is registered, since LoadData uses this ConnectionString
            // later.
            ConnectionString = connectionString;

            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeTournamentFilter();
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            // Origin starts out visible, enabled and turned on, so the Origin/Avg/Lane layout is
            // the default.
            ReportOption.VisibleOrigin = true;
            ReportOption.EnableOrigin = true;
            ReportOption.ShowOrigin = true;
        }

        private void LoadSortOptions()
        {
            // Each key is a raw SQL expression appended to ORDER BY in LoadData; the value is the
            // text the user sees.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("t.StartingLane", "Event, Squad, Lane Number"),
                new KeyValuePair<string, string>("te.EntryNumber", "Event, Squad, Entry Number")
            };
        }

        private void InitializeTournamentFilter()
        {
            _tournamentFilter.BowledEventOnly = true;
            _tournamentFilter.IsSquadReport = true;
            ReportFilters.Add(_tournamentFilter);
        }

        /// <summary>
        /// Shows or hides the Origin, Avg and Lane columns on the right side of the page (left
        /// 4.312 to 7.668).
        /// </summary>
        private void ShowLocalReportFields(bool showOrigin)
        {
            labelStateOrigin.Visible = showOrigin;
            labelStateAverage.Visible = showOrigin;
            labelStateLane.Visible = showOrigin;

            textBoxStateOrigin.Visible = showOrigin;
            textBoxStateAverage.Visible = showOrigin;
            textBoxStateLane.Visible = showOrigin;
        }

        /// <summary>
        /// Shows the Avg and Lane columns that sit where Origin would be; they appear only when
        /// origin is turned off.
        /// </summary>
        private void ShowStateReportFields(bool showOrigin)
        {
            labelLocalAverage.Visible = !showOrigin;
            labelLocalLane.Visible = !showOrigin;

            textBoxLocalAverage.Visible = !showOrigin;
            textBoxLocalLane.Visible = !showOrigin;
        }

        #region Methods - Event Handlers
        /// <summary>
        /// Fires once per data row, before that row's sections are formatted, so the fields set
        /// here match the row being printed.
        /// </summary>
        private void TeamsBySquadReportFetchData(object sender, FetchEventArgs args)
        {
            if (((DataTable)DataSource).Rows.Count > 0)
            {
                var playersPerTeam = 0;
                // If the value is null or not a number, TryParse leaves 0, and the row falls back
                // to the team-name branch.
                int.TryParse(ObjectToString(Fields["PlayersPerTeam"].Value), out playersPerTeam);

                var teamParticipantCount = 0;
                int.TryParse(ObjectToString(Fields["TeamParticipantCount"].Value), out teamParticipantCount);

                var entryNumber = ObjectToString(Fields["EntryNumber"].Value);

                // Both the event size and the team's actual participant count must be 2. For entry
                // 17 with two players the label is "p1Name / p2Name (17)"; a four-player team
                // "Strikers" gives "Strikers (17)".
                if (playersPerTeam.Equals(2) && teamParticipantCount.Equals(2))
                {
                    var p1FirstName = ObjectToString(Fields["p1FirstName"].Value);
                    var p1MiddleInit = ObjectToString(Fields["p1MiddleInit"].Value);
                    var p1LastName = ObjectToString(Fields["p1LastName"].Value);
                    var p1Lineage = ObjectToString(Fields["p1Lineage"].Value);

                    // The name order and punctuation come from FENROVAN.Data.GetLastNameFirst.
                    var p1Name = FENROVAN.Data.GetLastNameFirst(p1FirstName, p1MiddleInit, p1LastName, p1Lineage);

                    var p2FirstName = ObjectToString(Fields["p2FirstName"].Value);
                    var p2MiddleInit = ObjectToString(Fields["p2MiddleInit"].Value);
                    var p2LastName = ObjectToString(Fields["p2LastName"].Value);
                    var p2Lineage = ObjectToString(Fields["p2Lineage"].Value);

                    var p2Name = FENROVAN.Data.GetLastNameFirst(p2FirstName, p2MiddleInit, p2LastName, p2Lineage);

                    _teamName = $"{p1Name} / {p2Name} ({entryNumber})";
                }
                else
                {
                    var teamName = ObjectToString(Fields["TeamName"].Value);
                    _teamName = $"{teamName} ({entryNumber})";
                }

                // Set on every row, but it is only shown when groupHeader1 formats at the start of
                // a new SquadID group or at the top of a page.
                _eventHeader = ObjectToString(Fields["EventHeader"].Value);
            }
        }

        private void DetailFormat(object sender, EventArgs e)
        {
            // The team label is computed rather than bound, so it is set here instead of through a
            // DataField.
            textBoxTeamDisplay.Text = _teamName;
        }

        private void GroupHeader1Format(object sender, EventArgs e)
        {
            // Borrows the bold font set on the Lane header label so the event header matches the
            // column headings.
            var bold = labelStateLane.Font;
            var regular = new Font(bold, FontStyle.Regular);

            richTextBox1.Font = bold;
            richTextBox1.Text = _eventHeader;

            if (!string.IsNullOrEmpty(_eventHeader))
            {
                // Finds where the event name ends. In "Singles Event, Squad 3, ..." first is 13,
                // so characters 0 to 12 are made bold.
                var first = _eventHeader.IndexOf(",", StringComparison.Ordinal);
                var last = _eventHeader.Length - 1;

                // If there is no comma (-1) or the text starts with one (0), the restyling is
                // skipped and the whole header stays bold.
                if (first > 0)
                {
                    richTextBox1.SelectionStart = 0;
                    richTextBox1.SelectionLength = first;
                    richTextBox1.SelectionFont = bold;

                    // From the comma on, the squad, time and center text is set to the regular
                    // font.
                    richTextBox1.SelectionStart = first;
                    richTextBox1.SelectionLength = last;
                    richTextBox1.SelectionFont = regular;
                }
            }
        }

        #endregion Methods - Event Handlers
        #endregion Methods

        #region Designer
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the detail row holds the team label and the two alternative column
        /// sets, and groupHeader1 breaks on SquadID and repeats on each page. The local Avg/Lane
        /// controls start hidden until ConfigureReportFields runs.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(TeamsBySquadReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxTeamDisplay = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxStateOrigin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxStateAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxStateLane = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxLocalAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxLocalLane = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.labelEntryNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTeamName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelStateOrigin = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelStateAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelStateLane = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelLocalAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelLocalLane = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.richTextBox1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxStateOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxStateAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxStateLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLocalAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLocalLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEntryNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStateOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStateAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStateLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLocalAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLocalLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxTeamDisplay,
            this.textBoxStateOrigin,
            this.textBoxStateAverage,
            this.textBoxStateLane,
            this.textBoxLocalAverage,
            this.textBoxLocalLane});
            this.detail.Height = 0.1874997F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // textBoxTeamDisplay
            // 
            this.textBoxTeamDisplay.Height = 0.2F;
            this.textBoxTeamDisplay.Left = 0F;
            this.textBoxTeamDisplay.Name = "textBoxTeamDisplay";
            this.textBoxTeamDisplay.Text = "textBoxTeamDisplay";
            this.textBoxTeamDisplay.Top = 0F;
            this.textBoxTeamDisplay.Width = 4.25F;
            // 
            // textBoxStateOrigin
            // 
            this.textBoxStateOrigin.DataField = "HomeAssociation";
            this.textBoxStateOrigin.Height = 0.2F;
            this.textBoxStateOrigin.Left = 4.312F;
            this.textBoxStateOrigin.Name = "textBoxStateOrigin";
            this.textBoxStateOrigin.Text = "textBoxStateOrigin";
            this.textBoxStateOrigin.Top = 0F;
            this.textBoxStateOrigin.Width = 2.188F;
            // 
            // textBoxStateAverage
            // 
            this.textBoxStateAverage.DataField = "EnteringAverage";
            this.textBoxStateAverage.Height = 0.2F;
            this.textBoxStateAverage.Left = 6.562F;
            this.textBoxStateAverage.Name = "textBoxStateAverage";
            this.textBoxStateAverage.Style = "text-align: center";
            this.textBoxStateAverage.Text = "textBoxStateAverage";
            this.textBoxStateAverage.Top = 0F;
            this.textBoxStateAverage.Width = 0.4379997F;
            // 
            // textBoxStateLane
            // 
            this.textBoxStateLane.DataField = "StartingLane";
            this.textBoxStateLane.Height = 0.2F;
            this.textBoxStateLane.Left = 7.085001F;
            this.textBoxStateLane.Name = "textBoxStateLane";
            this.textBoxStateLane.Style = "text-align: center";
            this.textBoxStateLane.Text = "textBoxStateLane";
            this.textBoxStateLane.Top = 0F;
            this.textBoxStateLane.Width = 0.5830002F;
            // 
            // textBoxLocalAverage
            // 
            this.textBoxLocalAverage.DataField = "EnteringAverage";
            this.textBoxLocalAverage.Height = 0.2F;
            this.textBoxLocalAverage.Left = 4.312F;
            this.textBoxLocalAverage.Name = "textBoxLocalAverage";
            this.textBoxLocalAverage.Style = "text-align: center";
            this.textBoxLocalAverage.Text = "textBoxLocalAverage";
            this.textBoxLocalAverage.Top = 0F;
            this.textBoxLocalAverage.Visible = false;
            this.textBoxLocalAverage.Width = 0.4379996F;
            // 
            // textBoxLocalLane
            // 
            this.textBoxLocalLane.DataField = "StartingLane";
            this.textBoxLocalLane.Height = 0.2F;
            this.textBoxLocalLane.Left = 4.812F;
            this.textBoxLocalLane.Name = "textBoxLocalLane";
            this.textBoxLocalLane.Style = "text-align: center";
            this.textBoxLocalLane.Text = "textBoxLocalLane";
            this.textBoxLocalLane.Top = 0F;
            this.textBoxLocalLane.Visible = false;
            this.textBoxLocalLane.Width = 0.5830002F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelEntryNumber,
            this.labelTeamName,
            this.labelStateOrigin,
            this.labelStateAverage,
            this.labelStateLane,
            this.labelLocalAverage,
            this.labelLocalLane,
            this.richTextBox1});
            this.groupHeader1.DataField = "SquadID";
            this.groupHeader1.Height = 0.65625F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.groupHeader1.Format += new System.EventHandler(this.GroupHeader1Format);
            // 
            // labelEntryNumber
            // 
            this.labelEntryNumber.Height = 0.2F;
            this.labelEntryNumber.HyperLink = null;
            this.labelEntryNumber.Left = 0.7500001F;
            this.labelEntryNumber.Name = "labelEntryNumber";
            this.labelEntryNumber.Style = "vertical-align: top";
            this.labelEntryNumber.Text = "(entry number)";
            this.labelEntryNumber.Top = 0.43F;
            this.labelEntryNumber.Width = 1F;
            // 
            // labelTeamName
            // 
            this.labelTeamName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamName.Height = 0.2F;
            this.labelTeamName.HyperLink = null;
            this.labelTeamName.Left = 0F;
            this.labelTeamName.Name = "labelTeamName";
            this.labelTeamName.Style = "font-weight: bold; vertical-align: bottom";
            this.labelTeamName.Text = "Team name";
            this.labelTeamName.Top = 0.43F;
            this.labelTeamName.Width = 4.25F;
            // 
            // labelStateOrigin
            // 
            this.labelStateOrigin.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelStateOrigin.Height = 0.2F;
            this.labelStateOrigin.HyperLink = null;
            this.labelStateOrigin.Left = 4.312F;
            this.labelStateOrigin.Name = "labelStateOrigin";
            this.labelStateOrigin.Style = "font-weight: bold";
            this.labelStateOrigin.Text = "Origin";
            this.labelStateOrigin.Top = 0.43F;
            this.labelStateOrigin.Width = 2.188F;
            // 
            // labelStateAverage
            // 
            this.labelStateAverage.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelStateAverage.Height = 0.2F;
            this.labelStateAverage.HyperLink = null;
            this.labelStateAverage.Left = 6.562F;
            this.labelStateAverage.Name = "labelStateAverage";
            this.labelStateAverage.Style = "font-weight: bold; text-align: center";
            this.labelStateAverage.Text = "Avg";
            this.labelStateAverage.Top = 0.43F;
            this.labelStateAverage.Width = 0.4379997F;
            // 
            // labelStateLane
            // 
            this.labelStateLane.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelStateLane.Height = 0.2F;
            this.labelStateLane.HyperLink = null;
            this.labelStateLane.Left = 7.085001F;
            this.labelStateLane.Name = "labelStateLane";
            this.labelStateLane.Style = "font-weight: bold";
            this.labelStateLane.Text = "Lane";
            this.labelStateLane.Top = 0.43F;
            this.labelStateLane.Width = 0.5830002F;
            // 
            // labelLocalAverage
            // 
            this.labelLocalAverage.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelLocalAverage.Height = 0.2F;
            this.labelLocalAverage.HyperLink = null;
            this.labelLocalAverage.Left = 4.312F;
            this.labelLocalAverage.Name = "labelLocalAverage";
            this.labelLocalAverage.Style = "font-weight: bold; text-align: center";
            this.labelLocalAverage.Text = "Avg";
            this.labelLocalAverage.Top = 0.43F;
            this.labelLocalAverage.Visible = false;
            this.labelLocalAverage.Width = 0.4379996F;
            // 
            // labelLocalLane
            // 
            this.labelLocalLane.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelLocalLane.Height = 0.2F;
            this.labelLocalLane.HyperLink = null;
            this.labelLocalLane.Left = 4.812F;
            this.labelLocalLane.Name = "labelLocalLane";
            this.labelLocalLane.Style = "font-weight: bold";
            this.labelLocalLane.Text = "Lane";
            this.labelLocalLane.Top = 0.43F;
            this.labelLocalLane.Visible = false;
            this.labelLocalLane.Width = 0.5830002F;
            // 
            // richTextBox1
            // 
            this.richTextBox1.AutoReplaceFields = true;
            this.richTextBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.richTextBox1.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox1.Height = 0.2F;
            this.richTextBox1.Left = 0F;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.RTF = resources.GetString("richTextBox1.RTF");
            this.richTextBox1.Top = 0.06600001F;
            this.richTextBox1.Width = 8F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Name = "reportFooter1";
            // 
            // TeamsBySquadReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.TeamsBySquadReportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxStateOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxStateAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxStateLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLocalAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLocalLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEntryNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStateOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStateAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelStateLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLocalAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLocalLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion Designer
    }
}
