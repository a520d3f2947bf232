/*
 * Builds a report that groups leagues by bowling center and shows each league's season, schedule,
 * bowler count and a subreport beside it. The constructor lays out the controls, creates the
 * league filter and the subreport, and then registers both through InitializeReport. When the
 * report starts, the handler reads the filter's captions and builds and runs the SQL query. It
 * then applies the user's page-break choice between center groups. As each detail row formats, the
 * shared subreport is reloaded with that row's leagueID.
 */
#region

using System;
using System.Collections.Generic;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.FiltersData;
using FENROVAN.WinLABS.Reports.Shared;

#endregion

namespace FENROVAN.WinLABS.Reports.Center
{
    [ReportInfo(RootCategory = "Center", ReportCategory = "--", 
                       ReportName = "League Contacts By Center",
                       ReportPath = "FENROVAN.WinLABS.Reports.Center.LeagueContactsByCenterReport",
                       Title = "League Contacts By Center Report", 
                       Status = ReportStatus.Completed, 
                       SortOrder = 1)]
    public class LeagueContactsByCenterReport : ReportBase
    {


        private readonly ILeagueFilterQueryService _leagueFilterQueryService;
        private readonly LeagueFilter _leagueFilter;
        /// <summary>
        /// A single subreport instance serves every detail row. DetailFormat refills it per row
        /// rather than creating a new one.
        /// </summary>
        private readonly PersonLeagueRoleSubR _personLeagueRoleSubR;
        private PageHeader pageHeader;
        private GrapeCity.ActiveReports.Data.Field CalWeekDay;
        private GrapeCity.ActiveReports.Data.Field calMixType;
        private Detail detail;
        private PageFooter pageFooter;
        private Line line1;
        private GroupHeader groupHeader1;
        private Label label8;
        private GroupFooter groupFooter1;
        private ReportHeader reportHeader1;
        private TextBox txtCenterName;
        private ReportFooter reportFooter1;

        public LeagueContactsByCenterReport(string connectionString, ILeagueFilterQueryService leagueFilterQueryService)
        {
            // This must run before InitializeReport, which assigns subReport1.Report. Until
            // InitializeComponent creates subReport1, that field is null.
            InitializeComponent();

            ReportStart += LeagueContactsByCenterReportStart;

            _leagueFilterQueryService = leagueFilterQueryService;
            // Requirement selection is mandatory and state type allows at most one choice.
            // InitializeLeagueFilter then sets the rest of the options and registers the filter.
            _leagueFilter = new LeagueFilter(includeRequirement: LeagueFilterMode.Required, includeStateType: LeagueFilterMode.OptionalSingle);
            _personLeagueRoleSubR = new PersonLeagueRoleSubR(connectionString);

            // This is called last because it depends on both _leagueFilter and
            // _personLeagueRoleSubR already existing.
            InitializeReport(connectionString);
        }


        private void LeagueContactsByCenterReportStart(object sender, EventArgs e)
        {
            // Filter values are read here at start time, not in the constructor, so choices the
            // user makes after construction are reflected in the captions and in the WHERE clause
            // built by LoadData.
            GetSelectionCriteriaDisplay();

            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman);

            LoadHeader(reportHeader1);

            LoadData();

            LoadGroup();

            LoadFooter(pageFooter);
        }

        private void LoadGroup()
        {
            if (ReportOption.ShowBreakBetween)
            {
                // The designer already sets NewPage.After. The else branch is therefore what
                // actually removes the break when the user turns it off.
                groupFooter1.NewPage = NewPage.After;
            }
            else
            {
                groupFooter1.NewPage = NewPage.None;
            }
        }

        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;

            // Turns on the break-between option with the caption "Centers"; LoadGroup reads the
            // user's answer through ShowBreakBetween.
            LoadReportOptions(Title);

            LoadSortOptions();

            InitializeLeagueFilter();

            subReport1.Report = _personLeagueRoleSubR;

        }

        private void InitializeLeagueFilter()
        {
            _leagueFilter.UseSingleLeague = false;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.ShowGameFormat = true;
            _leagueFilter.ShowIncludeNonZeroBalances = false;
            _leagueFilter.IncludeNonZeroBalances = false;
            // Only the game-format option is shown to the user. Adding the filter to ReportFilters
            // makes it part of the report's selectable criteria.
            ReportFilters.Add(_leagueFilter);
        }


        private void LoadData()
        {
            // The aliases here are the DataField names bound in InitializeComponent. For example,
            // Name "Main Lanes" with CertificationNo 1234 yields CenterName "Main Lanes (1234)".
            // Season values other than 'W'/'S' and Seniors values other than 0/1 fall through the
            // CASE and give NULL.
            var fieldList = new List<string>()
                            {
                                "c.ID as centerId",
                                "S.ID as leagueID",
                                "c.CertificationNo",
                                "c.Name  +' ('+CONVERT(varchar(10), c.CertificationNo) +')'  as CenterName",
                                 "ob.Name+' ('+CONVERT(varchar(10), s.SanctionNo)+')' as LeagueName ",
                                "case when s.Season = 'W' then 'Winter' when s.Season = 'S' then 'Summer' end as  Season",
                                "s.ScheduleBegins",
                                "s.ScheduleEnds",
                                "s.WeeksBowls",
                                "s.DOWBowls",
                                "s.Teams",
                                "s.TimeBowls",
                                "s.ID",
                                "case when s.Seniors = 0 then 'No' when s.Seniors = 1 then 'Yes' end as SeniorsCase",
                                "s.MixType",
                                "COUNT(DISTINCT obp.PersonID) as BowlerNo"
                            };


            var whereList = _leagueFilter.GetFilterList(true);
            var sortList = new List<string>();
            // The only sort option is "c.ID,ob.Name". It keeps each center's rows contiguous,
            // which groupHeader1 needs since it breaks on centerId, and orders leagues by name
            // within a center.
            sortList.Add(ReportOption.SortOption.Key);

            // This lists the non-aggregated columns of fieldList. Because fieldList uses
            // COUNT(DISTINCT ...), any column added there must also be added here. Note that
            // "s.ID, s.Seniors" is two columns in one entry.
            var selectionFieldList = new List<string>
                                     {
                                         "c.Id", 
                                         "S.ID", 
                                         "c.CertificationNo", 
                                         "c.Name", 
                                         "c.CertificationNo", 
                                         "ob.Name", 
                                         "s.SanctionNo", 
                                         "s.Season ", 
                                         "s.ScheduleBegins", 
                                         "s.ScheduleEnds", 
                                         "s.WeeksBowls", 
                                         "s.DOWBowls", 
                                         "s.Teams", 
                                         "s.TimeBowls", 
                                         "s.ID, s.Seniors", 
                                         "s.MixType",
                                     };



            // The INNER JOINs to OBOfficer and Person keep only sessions that have an officer with
            // a matching person. Each extra officer duplicates rows, which the DISTINCT count
            // absorbs. Sessions without a center still appear, with NULL center fields.
            // Participants count only when their Active flag equals the session's.
            string fromStatement = @"FROM OBSession as s INNER JOIN
                                    OrganizedBowling as ob ON s.OrganizedBowlingID = ob.ID INNER JOIN
                                    OBOfficer as o ON s.ID = o.OBSessionID LEFT OUTER JOIN
                                    Center as c ON s.CenterID = c.ID LEFT OUTER JOIN
                                    OBParticipant as obp ON s.ID = obp.OBSessionID AND s.Active = obp.Active INNER JOIN
                                    Person as p ON o.PersonID = p.ID";


            QueryHelper.Load(fieldList, fromStatement, whereList, sortList, selectionFieldList);

            // QueryHelper must be loaded before ToString renders the SQL. The result becomes the
            // main DataSource.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;

            ReportOption.VisibleBreakBetween = true;
            ReportOption.EnableBreakBetween = true;
            ReportOption.BreakBetweenType = "Centers";

        }

        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _leagueFilter.GetSelectionCriteriaDisplayList(true);
        }


        private void LoadSortOptions()
        {
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("c.ID,ob.Name", "League Name")
            };

        }

        private void DetailFormat(object sender, EventArgs e)
        {
            // The unboxing cast requires leagueID to arrive as a boxed long. A NULL or an int
            // value would throw InvalidCastException.
            _personLeagueRoleSubR.LoadData((long)Fields["leagueID"].Value);
        }

        #region ActiveReports Designer generated code
    private SubReport subReport1;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    private Label label7;
    private Label label9;
    private Label label10;
    private Label label11;
    private Label label12;
    private TextBox txtLeagueName;
    private TextBox txtSeason;
    private TextBox txtScheduleBegins;
    private TextBox txtWeeksBowls;
    private TextBox txtCalWeekDay;
    private TextBox txtTimeBowls;
    private TextBox txtTeams;
    private TextBox txtSeniorsCase;
    private TextBox txtcalMixType;
    private TextBox txtScheduleEnds;
    private TextBox textBox2;
    private Line line2;
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout puts labels and bound text boxes on the left of the detail and the subreport
        /// on the right. The group header breaks on centerId. CalWeekDay and calMixType are
        /// calculated fields whose formulas turn DOWBowls and MixType into display text.
        /// KeepTogether keeps each league's block on one page.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LeagueContactsByCenterReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.subReport1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtLeagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSeason = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtScheduleBegins = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtWeeksBowls = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCalWeekDay = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTimeBowls = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTeams = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSeniorsCase = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtcalMixType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtScheduleEnds = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCenterName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.CalWeekDay = new GrapeCity.ActiveReports.Data.Field();
            this.calMixType = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScheduleBegins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeeksBowls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalWeekDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeBowls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeniorsCase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcalMixType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScheduleEnds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.CanShrink = true;
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subReport1,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.label9,
            this.label10,
            this.label11,
            this.label12,
            this.txtLeagueName,
            this.txtSeason,
            this.txtScheduleBegins,
            this.txtWeeksBowls,
            this.txtCalWeekDay,
            this.txtTimeBowls,
            this.txtTeams,
            this.txtSeniorsCase,
            this.txtcalMixType,
            this.txtScheduleEnds,
            this.textBox2,
            this.line2});
            this.detail.Height = 2.304167F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // subReport1
            // 
            this.subReport1.CanShrink = false;
            this.subReport1.CloseBorder = false;
            this.subReport1.Height = 2.2F;
            this.subReport1.Left = 3.093F;
            this.subReport1.Name = "subReport1";
            this.subReport1.Report = null;
            this.subReport1.ReportName = "subReport1";
            this.subReport1.Top = 0.009F;
            this.subReport1.Width = 4.857F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.2290002F;
            this.label1.Name = "label1";
            this.label1.Style = "";
            this.label1.Text = "Season:";
            this.label1.Top = 0.22F;
            this.label1.Width = 1.001F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.2290002F;
            this.label2.Name = "label2";
            this.label2.Style = "";
            this.label2.Text = "Schedule begins:";
            this.label2.Top = 0.42F;
            this.label2.Width = 1.001F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.2290002F;
            this.label3.Name = "label3";
            this.label3.Style = "";
            this.label3.Text = "Schedule ends:";
            this.label3.Top = 0.6200001F;
            this.label3.Width = 1.001F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.2290002F;
            this.label4.Name = "label4";
            this.label4.Style = "";
            this.label4.Text = "# weeks bowled :";
            this.label4.Top = 0.8200001F;
            this.label4.Width = 1.001F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.2290002F;
            this.label5.Name = "label5";
            this.label5.Style = "";
            this.label5.Text = "Day of week:";
            this.label5.Top = 1.02F;
            this.label5.Width = 1.001F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.2290002F;
            this.label6.Name = "label6";
            this.label6.Style = "";
            this.label6.Text = "Time bowled:";
            this.label6.Top = 1.22F;
            this.label6.Width = 1.001F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.2290002F;
            this.label7.Name = "label7";
            this.label7.Style = "";
            this.label7.Text = "# of teams:";
            this.label7.Top = 1.42F;
            this.label7.Width = 1.001F;
            // 
            // label9
            // 
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.2290002F;
            this.label9.Name = "label9";
            this.label9.Style = "";
            this.label9.Text = "# of bowlers:";
            this.label9.Top = 1.62F;
            this.label9.Width = 1.001F;
            // 
            // label10
            // 
            this.label10.Height = 0.17F;
            this.label10.HyperLink = null;
            this.label10.Left = 0.2290002F;
            this.label10.Name = "label10";
            this.label10.Style = "";
            this.label10.Text = "Seniors?:";
            this.label10.Top = 1.84F;
            this.label10.Width = 1.001F;
            // 
            // label11
            // 
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 0.2290002F;
            this.label11.Name = "label11";
            this.label11.Style = "";
            this.label11.Text = "Mix type:";
            this.label11.Top = 2.03F;
            this.label11.Width = 1.001F;
            // 
            // label12
            // 
            this.label12.Height = 0.2F;
            this.label12.HyperLink = null;
            this.label12.Left = 0.08700022F;
            this.label12.Name = "label12";
            this.label12.Style = "";
            this.label12.Text = "League:";
            this.label12.Top = 2.04891E-08F;
            this.label12.Width = 0.511F;
            // 
            // txtLeagueName
            // 
            this.txtLeagueName.DataField = "LeagueName";
            this.txtLeagueName.Height = 0.2F;
            this.txtLeagueName.Left = 0.6370003F;
            this.txtLeagueName.Name = "txtLeagueName";
            this.txtLeagueName.Style = "font-weight: bold";
            this.txtLeagueName.Text = "txtLeagueName";
            this.txtLeagueName.Top = 2.04891E-08F;
            this.txtLeagueName.Width = 4.386F;
            // 
            // txtSeason
            // 
            this.txtSeason.DataField = "Season";
            this.txtSeason.Height = 0.2F;
            this.txtSeason.Left = 1.28F;
            this.txtSeason.Name = "txtSeason";
            this.txtSeason.Style = "font-weight: bold";
            this.txtSeason.Text = "txtSeason";
            this.txtSeason.Top = 0.22F;
            this.txtSeason.Width = 1.731F;
            // 
            // txtScheduleBegins
            // 
            this.txtScheduleBegins.DataField = "ScheduleBegins";
            this.txtScheduleBegins.Height = 0.2F;
            this.txtScheduleBegins.Left = 1.28F;
            this.txtScheduleBegins.Name = "txtScheduleBegins";
            this.txtScheduleBegins.OutputFormat = resources.GetString("txtScheduleBegins.OutputFormat");
            this.txtScheduleBegins.Style = "font-weight: bold";
            this.txtScheduleBegins.Text = "txtScheduleBegins";
            this.txtScheduleBegins.Top = 0.42F;
            this.txtScheduleBegins.Width = 1.731F;
            // 
            // txtWeeksBowls
            // 
            this.txtWeeksBowls.DataField = "WeeksBowls";
            this.txtWeeksBowls.Height = 0.2F;
            this.txtWeeksBowls.Left = 1.28F;
            this.txtWeeksBowls.Name = "txtWeeksBowls";
            this.txtWeeksBowls.Style = "font-weight: bold";
            this.txtWeeksBowls.Text = "txtWeeksBowls";
            this.txtWeeksBowls.Top = 0.8200001F;
            this.txtWeeksBowls.Width = 1.731F;
            // 
            // txtCalWeekDay
            // 
            this.txtCalWeekDay.DataField = "CalWeekDay";
            this.txtCalWeekDay.Height = 0.2F;
            this.txtCalWeekDay.Left = 1.28F;
            this.txtCalWeekDay.Name = "txtCalWeekDay";
            this.txtCalWeekDay.Style = "font-weight: bold";
            this.txtCalWeekDay.Text = "txtCalWeekDay";
            this.txtCalWeekDay.Top = 1.02F;
            this.txtCalWeekDay.Width = 1.731F;
            // 
            // txtTimeBowls
            // 
            this.txtTimeBowls.DataField = "TimeBowls";
            this.txtTimeBowls.Height = 0.2F;
            this.txtTimeBowls.Left = 1.28F;
            this.txtTimeBowls.Name = "txtTimeBowls";
            this.txtTimeBowls.Style = "font-weight: bold";
            this.txtTimeBowls.Text = "txtTimeBowls";
            this.txtTimeBowls.Top = 1.22F;
            this.txtTimeBowls.Width = 1.731F;
            // 
            // txtTeams
            // 
            this.txtTeams.DataField = "Teams";
            this.txtTeams.Height = 0.2F;
            this.txtTeams.Left = 1.28F;
            this.txtTeams.Name = "txtTeams";
            this.txtTeams.Style = "font-weight: bold";
            this.txtTeams.Text = "txtTeams";
            this.txtTeams.Top = 1.42F;
            this.txtTeams.Width = 1.731F;
            // 
            // txtSeniorsCase
            // 
            this.txtSeniorsCase.DataField = "SeniorsCase";
            this.txtSeniorsCase.Height = 0.2F;
            this.txtSeniorsCase.Left = 1.28F;
            this.txtSeniorsCase.Name = "txtSeniorsCase";
            this.txtSeniorsCase.Style = "font-weight: bold";
            this.txtSeniorsCase.Text = "txtSeniorsCase";
            this.txtSeniorsCase.Top = 1.83F;
            this.txtSeniorsCase.Width = 1.731F;
            // 
            // txtcalMixType
            // 
            this.txtcalMixType.DataField = "calMixType";
            this.txtcalMixType.Height = 0.2F;
            this.txtcalMixType.Left = 1.28F;
            this.txtcalMixType.Name = "txtcalMixType";
            this.txtcalMixType.Style = "font-weight: bold";
            this.txtcalMixType.Text = "txtcalMixType";
            this.txtcalMixType.Top = 2.02F;
            this.txtcalMixType.Width = 1.731F;
            // 
            // txtScheduleEnds
            // 
            this.txtScheduleEnds.DataField = "ScheduleEnds";
            this.txtScheduleEnds.Height = 0.2F;
            this.txtScheduleEnds.Left = 1.28F;
            this.txtScheduleEnds.Name = "txtScheduleEnds";
            this.txtScheduleEnds.OutputFormat = resources.GetString("txtScheduleEnds.OutputFormat");
            this.txtScheduleEnds.Style = "font-weight: bold";
            this.txtScheduleEnds.Text = "txtScheduleEnds";
            this.txtScheduleEnds.Top = 0.62F;
            this.txtScheduleEnds.Width = 1.731F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "BowlerNo";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 1.28F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-weight: bold; text-align: left";
            this.textBox2.Text = "txtBowlerNo";
            this.textBox2.Top = 1.62F;
            this.textBox2.Width = 0.9580007F;
            // 
            // line2
            // 
            this.line2.Height = 0.0002501011F;
            this.line2.Left = 0.1841674F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 2.25875F;
            this.line2.Width = 7.770833F;
            this.line2.X1 = 7.955F;
            this.line2.X2 = 0.1841674F;
            this.line2.Y1 = 2.259F;
            this.line2.Y2 = 2.25875F;
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1});
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 10.5F;
            this.line1.X1 = 0F;
            this.line1.X2 = 10.5F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label8,
            this.txtCenterName});
            this.groupHeader1.DataField = "centerId";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeader1.Height = 0.2107501F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 0.01099998F;
            this.label8.Name = "label8";
            this.label8.Style = "background-color: WhiteSmoke; font-family: Times New Roman; font-weight: bold";
            this.label8.Text = "Center : ";
            this.label8.Top = 0F;
            this.label8.Width = 10.412F;
            // 
            // txtCenterName
            // 
            this.txtCenterName.DataField = "CenterName";
            this.txtCenterName.Height = 0.2F;
            this.txtCenterName.Left = 0.598F;
            this.txtCenterName.Name = "txtCenterName";
            this.txtCenterName.Text = "txtCenterName";
            this.txtCenterName.Top = 0F;
            this.txtCenterName.Width = 3.406F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // CalWeekDay
            // 
            this.CalWeekDay.DefaultValue = null;
            this.CalWeekDay.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.CalWeekDay.Formula = "FENROVAN.Data.GetWeekDay(DOWBowls)";
            this.CalWeekDay.Name = "CalWeekDay";
            this.CalWeekDay.Tag = null;
            // 
            // calMixType
            // 
            this.calMixType.DefaultValue = null;
            this.calMixType.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calMixType.Formula = "FENROVAN.Data.GetMixType(MixType)";
            this.calMixType.Name = "calMixType";
            this.calMixType.Tag = null;
            // 
            // LeagueContactsByCenterReport
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.CalWeekDay);
            this.CalculatedFields.Add(this.calMixType);
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-" +
                        "weight: normal; color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
                        "e: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScheduleBegins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeeksBowls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalWeekDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeBowls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeniorsCase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcalMixType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScheduleEnds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
