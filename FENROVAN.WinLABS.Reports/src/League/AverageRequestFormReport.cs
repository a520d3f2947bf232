/*
 * Builds the Average Request Form, a section report that prints one letter per league session,
 * listing each participant with Active not 0, together with the pins, games, average and hand
 * stored in BowlerAverage for that session's season and year. At report start the selection
 * criteria are captured, page settings are applied, and LoadData assembles and runs a SQL query
 * whose rows become the DataSource. The report breaks on OBSessionID: GroupHeader4Format reloads
 * the association header subreport, DetailFormat counts distinct bowlers into two shared fields,
 * and GroupFooter4Format prints and resets that count before forcing a new page. On label stock
 * the rows are first cut to one contact label per session. Page numbering in the footer restarts
 * for each session.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing.Printing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.Shared;
using FENROVAN.WinLABS.Reports.Utilities;
using System.Resources;
using LabelStock = FENROVAN.WinLABS.Reports.Utilities.LabelStock;

namespace FENROVAN.WinLABS.Reports.League
{
    [
        ReportInfoAttribute(RootCategory = "League", ReportCategory = "--",
            ReportName = "Average Request Form",
            ReportPath = "FENROVAN.WinLABS.Reports.League.AverageRequestFormReport", Title = "Average Request Form",
            SortOrder = 8, Status = ReportStatus.Active)
    ]
    public class AverageRequestFormReport : ReportBase
    {
        #region Private Fields

        /// <summary>
        /// _bowlerId and _bowlerCounter hold state between the Format events of a letter and are
        /// reset in GroupFooter4Format.
        /// </summary>
        private readonly AssociationReportHeaderSubR _associationReportHeaderSubR;
        /// <summary>
        /// Supplies both the selection criteria lines shown on the report and the SQL conditions
        /// that LoadData places inside the session subquery.
        /// </summary>
        private readonly LeagueFilter _leagueFilter;
        /// <summary>
        /// Adds reprint conditions built against the aliases c, ob and p, plus its own selection
        /// criteria lines.
        /// </summary>
        private readonly ReprintOption _reprintOption;
        /// <summary>
        /// Last person.ID seen in the current letter; 0 means no bowler has been counted yet.
        /// </summary>
        private long _bowlerId;
        /// <summary>
        /// Distinct bowlers counted so far in the current letter, printed by GroupFooter4Format.
        /// </summary>
        private int _bowlerCounter;

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first, because the report options and filters below refer
        /// to designer controls. The filter and reprint option are created before InitializeReport
        /// registers them.
        /// </summary>
        public AverageRequestFormReport(string connectionString)
        {
            
            // The designer also attaches its own ReportStart handler here, so that handler is
            // registered before the one added next, and both run when the report starts.
            InitializeComponent();

            // All data loading happens at report start rather than in the constructor, so filter
            // choices made after construction are the ones used.
            ReportStart += MembershipVerificationReportStart;

            // Allows the multiple-league and league modes, with league mode as the default.
            _leagueFilter = new LeagueFilter(LeagueFilterMode.MultipleLeagues | LeagueFilterMode.Leagues, LeagueFilterMode.Leagues)
            {
            };

            _reprintOption = new ReprintOption(ReprintTabOptions.Both);
            // One subreport instance is created here and reused for every letter by
            // GroupHeader4Format.
            _associationReportHeaderSubR = new AssociationReportHeaderSubR(connectionString);

            // Also stores the connection string that LoadData later passes to DataHelper.
            InitializeReport(connectionString);
        }

        /// <summary>
        /// Runs when the report starts. Data must be loaded before the output options are applied,
        /// because on label stock the data source has already been reduced to one row per session
        /// by then.
        /// </summary>
        private void MembershipVerificationReportStart(object sender, EventArgs e)
        {
            // Criteria are read from the filter and reprint option as they stand at report start.
            GetSelectionCriteriaDisplay();
            // Calls the override below, which ignores these arguments unless the output is label
            // stock; here both branches end with the same values.
            LoadPageSettings(PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman, 0.25f);
            LoadData();
            // Keeps a title the user has set and falls back to the default title only when none is
            // set.
            ReportOption.Title = ReportOption.Title ?? Title;
            // Applies the label column list from the override below when the output is label
            // stock.
            SetUpReportByOuputOptions();
        }

        #endregion

        #region Reporting Overriden Methods

        /// <summary>
        /// Describes what each label prints; the fields are the SQL aliases selected in LoadData,
        /// so ContactName, ContactAddress1, ContactAddress2 and BookAbbrev must stay in the column
        /// list.
        /// </summary>
        public override void SetUpReportByOuputOptions()
        {
            // Label fields, one label per league session: contact name, the two address lines and
            // the centered book abbreviation.
            var columns = new List<LabelStock.ColumnField>
            {
                new LabelStock.ColumnField("ContactName"),
                new LabelStock.ColumnField("ContactAddress1"),
                new LabelStock.ColumnField("ContactAddress2"),
                new LabelStock.ColumnField("BookAbbrev", alignment: TextAlignment.Center)
            };

            // Hands the label fields to the base overload along with portrait orientation.
            SetUpReportByOuputOptions(columns, PageOrientation.Portrait, 1);
        }

        /// <summary>
        /// The defaults in this signature only apply to callers that omit arguments; the report
        /// start call passes all four.
        /// </summary>
        public override void LoadPageSettings(PageOrientation pageOrientation = PageOrientation.Landscape, float margin = 0.25f, SupportedFonts font = SupportedFonts.TimesNewRoman, float? fontSize = null)
        {
            // Non-label output always gets portrait layout with 0.25 margins and Times New Roman,
            // whatever the caller passes. Only label stock uses the arguments.
            if (!OutputOptions.Stock.IsLabelStock)
            {
                // Fixed values, so a caller cannot switch plain output to landscape through this
                // method.
                base.LoadPageSettings(PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman, 0.25f);
            }
            else
            {
                // Label stock passes the caller's values straight through to the base class.
                base.LoadPageSettings(pageOrientation, margin, font, fontSize);
            }
        }
        /// <summary>
        /// Combines the league filter's and the reprint option's display lines into the selection
        /// criteria shown for the report.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            // League lines come first in the displayed list, then the reprint lines.
            var list = _leagueFilter.GetSelectionCriteriaDisplayList(true);
            list.AddRange(_reprintOption.GetSelectionCriteriaDisplayList());

            // Replaces any earlier list rather than appending to it, so a second report start does
            // not duplicate lines.
            ReportOption.SelectionCriteriaDisplayList = list;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Returns the per-letter counters to their starting values.
        /// </summary>
        private void InitializeLocalVariables()
        {
            _bowlerId = 0;
            _bowlerCounter = 0;

        }

        /// <summary>
        /// Assembles the column list and FROM clause, inserts the filter conditions, adds the
        /// chosen sort key, runs the query and stores the resulting table as the report's
        /// DataSource.
        /// </summary>
        private void LoadData()
        {
            // These aliases are the DataField names the designer controls bind to, for example
            // PerosnName and BowlerHand, so a renamed alias must also be renamed on its control.
            // With SQL string concatenation, a null part turns the whole column to null, so the
            // middle initial is wrapped in ISNULL.
            var columns = new List<string>()
                                 {
                                     // Avg note
                                     "La.FinalAverageNote",

                                     // Bowler 
                                     "OBParticipant.OBSessionID",
                                     "person.ID",
                                     "CONVERT(varchar(7), person.NationalIDPrefix) + '-' + CONVERT(varchar(7), person.NationalIDSuffix) AS NationalID",
                                     "person.LastName + ', ' + person.FirstName + ' ' + ISNULL(person.MiddleInit, '') AS PerosnName",
                                     
                                     // Bowler's average
                                     "BAvrg.Pins",
                                       "BAvrg.Games",
                                      "BAvrg.Average",
                                     "case when BAvrg.Hand ='R' then 'RIGHT' when BAvrg.Hand ='L' then 'LEFT' else '' end as BowlerHand",

                                     // Contact
                                     "vw_LeagueMixType.FirstName + ' ' + ISNULL(vw_LeagueMixType.MiddleInit + '. ', '') + vw_LeagueMixType.LastName + ', ' + 'Contact' AS ContactName",
                                     "vw_LeagueMixType.Address1 + '' + ISNULL(vw_LeagueMixType.Address2, '') AS ContactAddress1",
                                     "vw_LeagueMixType.City + ', ' + vw_LeagueMixType.State + ' ' + vw_LeagueMixType.Zip AS ContactAddress2",
                                     "vw_LeagueMixType.LeagueName + ' (' + CONVERT(varchar(10), OBList.SanctionNo) + ')' AS ContactLeagueName",
                                     "'Contact daytime phone: '+ vw_LeagueMixType.DaytimePhone as DaytimePhone",
                                     "'Contact evening phone: '+ vw_LeagueMixType.EveningPhone as EveningPhone",
                                     
                                     // Schedule & book
                                     "OBList.ScheduleBegins",
                                     "OBList.ScheduleEnds",
                                     "OBList.BookAbbrev",
                                     
                                     // Center
                                     "OBList.CenterName",
                                     "OBList.CenterAddress1",
                                     "OBList.CenterAddress2",

                                     // Miscs
                                     "case when BowlerMembership.ReplicationLock is null then '*' end as ReplicationLock",

                                  
                                     // Sort Option
                                     "OBList.LeagueName",
                                     "vw_LeagueMixType.LeagueName",
                                     "person.LastName",
                                     "person.FirstName",
                                     "person.MiddleInit",
                                     "person.Lineage",

                                     //sortorder 
                                     @" CASE 
        WHEN OBList.IsTraveling = 1
            OR OBList.IsYouth = 1
            THEN ''
        ELSE OBList.CenterName
        END as TravelYouth"
                                 };

            // BowlerAverage is a left join, so bowlers with no average for the session's season
            // and year are still listed, with blank pins, games and average. The OUTER APPLY takes
            // at most one non-voided membership purchased in the previous calendar year. A bowler
            // with no such row, or with a null ReplicationLock, gets the '*' that the page footer
            // explains. The subquery's GROUP BY keeps one row per session.
            var fromClause = @"
    from  person
        CROSS JOIN LocalAssociation AS LA 
        INNER JOIN OBParticipant ON person.ID = OBParticipant.PersonID 
        INNER JOIN (

	        SELECT s.ID
		        ,s.SanctionNo
		        ,s.ScheduleEnds
		        ,s.ScheduleBegins
		        ,'(' + c.YearBookAbbrev + s.YearbookAbbrev + ')' AS BookAbbrev
		        ,c.NAME + ' (' + CONVERT(VARCHAR(10), c.CertificationNo) + ')' AS CenterName
		        ,c.Address1 + ' ' + ISNULL(c.Address2, '') AS CenterAddress1
		        ,c.City + ', ' + c.STATE + ' ' + CONVERT(VARCHAR(10), c.Zip) AS CenterAddress2
		        ,c.IsTraveling
		        ,c.IsYouth
		        ,ob.NAME AS LeagueName,
		        BowlingYear,
		        s.Season
	        FROM (OrganizedBowling AS ob INNER JOIN 
			        OBSession AS s ON ob.ID = s.OrganizedBowlingID) 
		        inner JOIN Center AS c ON s.CenterID = c.ID
		    WHERE  
	            (s.GameFormat = 'AA' OR 
	             s.GameFormat = 'AB')  {0}

	        GROUP BY s.ID
		        ,s.SanctionNo
		        ,s.ScheduleEnds
		        ,s.ScheduleBegins
		        ,c.YearBookAbbrev
		        ,s.YearbookAbbrev
		        ,c.NAME
		        ,c.CertificationNo
		        ,c.Address1
		        ,c.Address2
		        ,c.City
		        ,c.STATE
		        ,c.Zip
		        ,c.IsTraveling
		        ,c.IsYouth
		        ,ob.NAME
		        ,s.BowlingYear,
		         s.Season
            ) AS OBList ON OBList.ID = OBParticipant.OBSessionID
        LEFT OUTER JOIN BowlerAverage AS BAvrg
                ON BAvrg.PersonID = Person.ID AND
                BAvrg.OBSessionID = OBParticipant.OBSessionID AND
                (OBList.Season = BAvrg.Season) AND
                (OBList.BowlingYear = BAvrg.BowlingYear)
        OUTER APPLY (
	        SELECT TOP 1 *
	        FROM BowlerMembership
	        WHERE BowlerMembership.PersonID = Person.ID
		        AND year(BowlerMembership.PurchaseDate) = year (GETDATE())-1 and BowlerMembership.Voided = 0
	        ) BowlerMembership
        INNER JOIN vw_LeagueMixType  
            ON vw_LeagueMixType.ID = OBList.ID


        WHERE OBParticipant.Active <> 0 
";

            // League filter conditions come first, then the reprint conditions, and they are
            // joined with AND.
            var filterList = _leagueFilter.GetFilterList(true, false);
            // "c" and "ob" are the aliases of Center and OrganizedBowling inside the subquery
            // where {0} is placed. Renaming those aliases in the SQL would break the reprint
            // filter.
            filterList.AddRange(_reprintOption.GetReprintFilterList("c", "ob", "p"));

            // For example, the filters "x = 1" and "y = 2" give "AND  x = 1 AND y = 2", which
            // follows the GameFormat condition directly.
            var filter = string.Format("AND {0}", " " + string.Join(" AND ", filterList.ToArray()));
            // fromClause is passed through string.Format, so any literal brace added to the SQL
            // must be doubled. The filters land at {0}, inside the session subquery, after the
            // GameFormat condition.
            fromClause = string.Format(fromClause, filter);

            // Sorting uses the key of the selected sort option. OBSessionID must come before the
            // name columns so that all rows of a session stay together. groupHeader4 breaks on
            // OBSessionID and DetailFormat relies on that grouping.
            QueryHelper.Load(columns, fromClause, null, new List<string> { ReportOption.SortOption.Key });

            // The full SELECT text comes from QueryHelper after Load has combined columns, FROM
            // clause and ORDER BY.
            var dto = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());

            // Assigning DataSource here replaces the designer's OleDB source for this run.
            DataSource = GetLeagueContactRowTableWhenLabelStock(OutputOptions, dto);

        }

        // On label stock, order by center name and keep one row per league session
        private static DataTable GetLeagueContactRowTableWhenLabelStock(OutputOption OutputOptions, DataTable dto)
        {
            // OBSessionID must come back as a 64-bit integer for Field<long> to read it, and
            // CenterName as a string.
            if (OutputOptions.Stock.IsLabelStock && dto.Rows.Count > 0)
            {
                // On label stock only one label per league session is wanted. The ordering comes
                // before GroupBy, which keeps the order in which keys first appear, so labels come
                // out by center name and each takes the first row of its session. CopyToDataTable
                // throws on an empty sequence, which is why an empty table is returned as it is.
                return dto.AsEnumerable().OrderBy(x => x.Field<string>("CenterName")).GroupBy(x => x.Field<long>("OBSessionID")).Select(g => g.First()).CopyToDataTable();
            }

            // For plain output, or when the query returned no rows, the table is used as loaded,
            // with one row per bowler per session.
            return dto;
        }

        /// <summary>
        /// Runs once from the constructor, after the filter and reprint fields exist; the order
        /// below sets report options before the filter and reprint option are registered.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            // Title is the report title defined on the base class, also used as the fallback at
            // report start.
            LoadReportOptions(Title);
            LoadSortOptions();

            // Detail rows use the odd-row background style.
            RowBackgroundUtility.Style = RowBackgroundStyle.OddRow;

            InitializeLeagueFilter();
            InitializeReprint();

        }

        /// <summary>
        /// Footer controls are shown or hidden once, when the report is built, from ShowFooter.
        /// Association name, selection criteria and sort order are turned off and locked, while the
        /// average and the edit-note button are turned on.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            // ShowFooter is read only here, at construction, so changing it later does not change
            // the footer controls.
            if (ReportOption.ShowFooter)
            {
                line13.Visible = true;
                tbFooterLeagueName.Visible = true;
                tbFooterDateTime.Visible = true;
                reportInfo1.Visible = true;


            }
            else
            {
                line13.Visible = false;
                tbFooterLeagueName.Visible = false;
                tbFooterDateTime.Visible = false;
                reportInfo1.Visible = false;

            }
            // Replaced at report start only if the user cleared it, because of the null-coalescing
            // assignment there.
            ReportOption.Title = title;
            ReportOption.ShowAssociationName = false;
            ReportOption.EnableAssociationName = false;
            ReportOption.ShowSelectionCriteria = false;
            ReportOption.EnableSelectionCriteria = false;
            ReportOption.ShowSortOrder = false;
            ReportOption.EnableSortOrder = false;
            // Average output is shown, visible and enabled, unlike the locked options above.
            ReportOption.VisibleAverage = true;
            ReportOption.ShowAverage = true;

            ReportOption.ShowAverage = true;
            ReportOption.EnableAverage = true;

            // Turns on the edit-note button; the note text the letter prints comes from the
            // FinalAverageNote column.
            ReportOption.VisibleEditNoteButton = true;
            ReportOption.EnableEditNoteButton = true;
            ReportOption.EditNoteType = ReportEditNoteType.TeamCaptain;
            
        }

        private void LoadSortOptions()
        {
            // The single key is used verbatim as the ORDER BY list; its CASE returns an empty
            // string for traveling or youth centers, so those sessions sort ahead of named
            // centers. person.ID is last, so two bowlers with identical names still keep each
            // person's rows together for DetailFormat.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                                           {
                                               new KeyValuePair<string, string>("CASE WHEN OBList.IsTraveling = 1 OR OBList.IsYouth = 1 THEN '' ELSE OBList.CenterName END, OBList.LeagueName, OBParticipant.OBSessionID, person.LastName, person.FirstName, person.MiddleInit, person.Lineage, person.ID", "Center, League, Bowler Name"),

                                           };
        }

        /// <summary>
        /// Configures the filter for leagues only with single-league selection, showing league
        /// dates, status, bowling year and the missing-average option.
        /// </summary>
        private void InitializeLeagueFilter()
        {
            _leagueFilter.TabName = "Selection Criteria";
            _leagueFilter.UseSingleLeague = true;
            _leagueFilter.UseTournaments = false;
            _leagueFilter.UseLeagues = true;
            _leagueFilter.ShowLeagueInactiveStatus = false;
            _leagueFilter.ShowLeagueBothStatus = false;
            // The session subquery already limits GameFormat to AA or AB, independent of this
            // filter.
            _leagueFilter.EnableGameFormat = false;
            _leagueFilter.ShowLeagueDateFrom = true;
            _leagueFilter.ShowLeagueDateTo = true;
            _leagueFilter.ShowLeagueStatus = true;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.ShowMissingAverage = true;
            _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.ShowBowlingYear = true;
            _leagueFilter.EnableGameFormat = false;

            _leagueFilter.NewAndChangedReports = false;

            // Registration lets the base report present the filter; LoadData later reads its
            // conditions.
            ReportFilters.Add(_leagueFilter);
        }

        private void InitializeReprint()
        {
            // Registered as a report option rather than a filter, but its SQL conditions still
            // join the league filter's in LoadData.
            ReportOptions.Add(_reprintOption);
        }


        #endregion

        #region Events

        #region Series Bowler Report

        /// <summary>
        /// Fires once for each OBSessionID group, the top of each letter.
        /// </summary>
        private void GroupHeader4Format(object sender, EventArgs e)
        {
            // The association header subreport is reattached and reloaded for every letter, so
            // each session's page starts with its own header.
            subReport2.Report = _associationReportHeaderSubR;
            _associationReportHeaderSubR.LoadData();
        }

        #endregion

        #region Letter Header (SanctionNumber/LeagueName changed)

        /// <summary>
        /// Feeds _bowlerCounter, which GroupFooter4Format prints at the end of the session.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            // Counts distinct bowlers on the current letter. Rows come sorted by session, then
            // name, then person.ID, so all rows for one person are next to each other and one
            // compare with the last ID is enough. Example: IDs 5, 5, 9 give a count of 2.
            if (_bowlerId != Convert.ToInt64(Fields["ID"].Value.ToString()))
            {
                _bowlerCounter++;
                _bowlerId = Convert.ToInt64(Fields["ID"].Value.ToString());
            }
        }

        #endregion

        #region Letter Footer (Total number of bowlers)

        /// <summary>
        /// Example: a session whose rows carry IDs 5, 5, 9 and 12 prints 3 here, then the next
        /// letter starts counting from zero.
        /// </summary>
        private void GroupFooter4Format(object sender, EventArgs e)
        {
            // The count is written before the reset, so each letter shows only its own session's
            // total. Setting _bowlerId back to 0 makes the first bowler of the next letter count
            // even when it is the same person who ended the previous one.
            txtPersonID.Text = _bowlerCounter.ToString();
            _bowlerCounter = 0;
            _bowlerId = 0;
        }

        #endregion

        #region Footer
        /// <summary>
        /// The footer copies the league name from the current letter's header box, so each page
        /// names its own session.
        /// </summary>
        private void PageFooterFormat(object sender, EventArgs e)
        {
            // Uses a 12-hour clock with AM or PM, the month without a leading zero and the day
            // always two digits.
            tbFooterDateTime.Text = DateTime.Now.ToString("M/dd/yyyy hh:mm:ss tt");
            // txtContactLeagueName sits in groupHeader4, so the footer shows the league and
            // sanction number of the letter being printed.
            tbFooterLeagueName.Text = txtContactLeagueName.Text;

        }

        private void LoadFooter()
        {
            base.LoadFooter(pageFooter, 0f);
            // Points page numbering at groupHeader5, with the count restarting for each group.
            var reportInfoFooter = (pageFooter.Controls["pageFooterReportPage"] as GrapeCity.ActiveReports.SectionReportModel.ReportInfo);
            reportInfoFooter.SummaryGroup = "groupHeader5";
            reportInfoFooter.SummaryRunning = SummaryRunning.Group;
        }



        #endregion

        #endregion

        #region Controls Events

        private void pageHeader_BeforePrint(object sender, EventArgs e)
        {
        }
        #endregion


        private void AverageRequestFormReport_ReportStart(object sender, EventArgs e)
        {

        }

        private void groupHeader5_Format(object sender, EventArgs e)
        {

        }

        #region Excel Export
        /// <summary>
        /// Adjusts the layout only for Excel output before the base export runs.
        /// </summary>
        public override void ExportExcel(string fileName)
        {
            // For Excel, the column header is not repeated and the group footer is hidden, so the
            // sheet has no repeated header rows.
            groupHeader5.RepeatStyle = RepeatStyle.None;
            // groupFooter5 has no controls and zero height, so hiding it only affects the sheet
            // layout.
            groupFooter5.Visible = false;

            // Export happens after the two section changes so the sheet uses them.
            base.ExportExcel(fileName);
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        { 
            base.Dispose(disposing); 
        }
        #endregion

        #region Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        /// <summary>
        /// Letter header: breaks on OBSessionID, keeps the whole group together and holds the
        /// contact, center, schedule and note fields.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader4;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter4;
        /// <summary>
        /// Column heading row for the bowler list: Bowler Name, ID number, Pins, Games, Average and
        /// Hand.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter5;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader6;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.Data.Field calBowlerID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPerosnName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNationalID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCenterName;
        private GrapeCity.ActiveReports.Data.Field calCenterNameCertificationNo;
        private GrapeCity.ActiveReports.Data.Field calCenterAddress;
        private GrapeCity.ActiveReports.Data.Field calCenterAddress1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCenterAddress1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCenterAddress2;
        private GrapeCity.ActiveReports.Data.Field calOfficeName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtContactName;
        private GrapeCity.ActiveReports.Data.Field calOfficerAddress1;
        private GrapeCity.ActiveReports.Data.Field calOfficerAddress2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtContactAddress1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtContactAddress2;
        private GrapeCity.ActiveReports.Data.Field calAssociationAddress1;
        private GrapeCity.ActiveReports.Data.Field calAssociationAddress2;
        private GrapeCity.ActiveReports.Data.Field calAssociationPhone;
        private GrapeCity.ActiveReports.Data.Field calAssociationFax;
        private GrapeCity.ActiveReports.Data.Field calAssociationEmail;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line15;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.Data.Field calOfficerDayTimePhone;
        private GrapeCity.ActiveReports.Data.Field calOfficerEveningPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDaytimePhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEveningPhone;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtScheduleBegins;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtScheduleEnds;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        /// <summary>
        /// Shows the bowler count written by GroupFooter4Format, not a person ID.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonID;
        /// <summary>
        /// Its text is copied into the page footer by PageFooterFormat.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtContactLeagueName;
        private GrapeCity.ActiveReports.Data.Field calOrganizedBowlingNameNo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBookAbbrev;
        private GrapeCity.ActiveReports.Data.Field calYearBookAbbrev;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPins;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGames;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAverage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHand;
        /// <summary>
        /// Receives the association header report in GroupHeader4Format; it is unset at design
        /// time.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subReport2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReplicationLock;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReportNotes;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbFooterLeagueName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbFooterDateTime;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line14;

        /// <summary>
        /// Creates the sections and controls, binds each text box to a SQL alias through DataField,
        /// and adds the sections in print order from report header through group headers 4, 5 and
        /// 6, detail, group footers 6, 5 and 4, page footer and report footer. groupFooter4 forces
        /// a new page after each letter, and reportInfo1 counts pages within each groupHeader4
        /// group. The designer's landscape orientation and empty OleDB source are replaced at
        /// report start by LoadPageSettings and LoadData.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(AverageRequestFormReport));
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtPerosnName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNationalID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtPins = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGames = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtReplicationLock = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.tbFooterDateTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbFooterLeagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.groupHeader4 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtCenterName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCenterAddress1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCenterAddress2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtContactName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtContactAddress1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtContactAddress2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDaytimePhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEveningPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtScheduleBegins = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtScheduleEnds = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtContactLeagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBookAbbrev = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.subReport2 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.txtReportNotes = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter4 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPersonID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader5 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter5 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader6 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter6 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.calBowlerID = new GrapeCity.ActiveReports.Data.Field();
            this.calCenterNameCertificationNo = new GrapeCity.ActiveReports.Data.Field();
            this.calCenterAddress = new GrapeCity.ActiveReports.Data.Field();
            this.calCenterAddress1 = new GrapeCity.ActiveReports.Data.Field();
            this.calOfficeName = new GrapeCity.ActiveReports.Data.Field();
            this.calOfficerAddress1 = new GrapeCity.ActiveReports.Data.Field();
            this.calOfficerAddress2 = new GrapeCity.ActiveReports.Data.Field();
            this.calAssociationAddress1 = new GrapeCity.ActiveReports.Data.Field();
            this.calAssociationAddress2 = new GrapeCity.ActiveReports.Data.Field();
            this.calAssociationPhone = new GrapeCity.ActiveReports.Data.Field();
            this.calAssociationFax = new GrapeCity.ActiveReports.Data.Field();
            this.calAssociationEmail = new GrapeCity.ActiveReports.Data.Field();
            this.calOfficerDayTimePhone = new GrapeCity.ActiveReports.Data.Field();
            this.calOfficerEveningPhone = new GrapeCity.ActiveReports.Data.Field();
            this.calOrganizedBowlingNameNo = new GrapeCity.ActiveReports.Data.Field();
            this.calYearBookAbbrev = new GrapeCity.ActiveReports.Data.Field();
            ((ISupportInitialize)(this.txtPerosnName)).BeginInit();
            ((ISupportInitialize)(this.txtNationalID)).BeginInit();
            ((ISupportInitialize)(this.txtPins)).BeginInit();
            ((ISupportInitialize)(this.txtGames)).BeginInit();
            ((ISupportInitialize)(this.txtAverage)).BeginInit();
            ((ISupportInitialize)(this.txtHand)).BeginInit();
            ((ISupportInitialize)(this.txtReplicationLock)).BeginInit();
            ((ISupportInitialize)(this.tbFooterDateTime)).BeginInit();
            ((ISupportInitialize)(this.tbFooterLeagueName)).BeginInit();
            ((ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((ISupportInitialize)(this.textBox3)).BeginInit();
            ((ISupportInitialize)(this.txtCenterName)).BeginInit();
            ((ISupportInitialize)(this.txtCenterAddress1)).BeginInit();
            ((ISupportInitialize)(this.txtCenterAddress2)).BeginInit();
            ((ISupportInitialize)(this.txtContactName)).BeginInit();
            ((ISupportInitialize)(this.txtContactAddress1)).BeginInit();
            ((ISupportInitialize)(this.txtContactAddress2)).BeginInit();
            ((ISupportInitialize)(this.txtDaytimePhone)).BeginInit();
            ((ISupportInitialize)(this.txtEveningPhone)).BeginInit();
            ((ISupportInitialize)(this.label7)).BeginInit();
            ((ISupportInitialize)(this.label8)).BeginInit();
            ((ISupportInitialize)(this.txtScheduleBegins)).BeginInit();
            ((ISupportInitialize)(this.txtScheduleEnds)).BeginInit();
            ((ISupportInitialize)(this.txtContactLeagueName)).BeginInit();
            ((ISupportInitialize)(this.txtBookAbbrev)).BeginInit();
            ((ISupportInitialize)(this.txtReportNotes)).BeginInit();
            ((ISupportInitialize)(this.label9)).BeginInit();
            ((ISupportInitialize)(this.txtPersonID)).BeginInit();
            ((ISupportInitialize)(this.label1)).BeginInit();
            ((ISupportInitialize)(this.label2)).BeginInit();
            ((ISupportInitialize)(this.label3)).BeginInit();
            ((ISupportInitialize)(this.label4)).BeginInit();
            ((ISupportInitialize)(this.label5)).BeginInit();
            ((ISupportInitialize)(this.label6)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.CanShrink = true;
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.BeforePrint += new EventHandler(this.pageHeader_BeforePrint);
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtPerosnName,
            this.txtNationalID,
            this.line15,
            this.line8,
            this.line11,
            this.line12,
            this.txtPins,
            this.txtGames,
            this.txtAverage,
            this.txtHand,
            this.txtReplicationLock});
            this.detail.Height = 0.2812504F;
            this.detail.Name = "detail";
            this.detail.Format += new EventHandler(this.DetailFormat);
            // 
            // txtPerosnName
            // 
            this.txtPerosnName.DataField = "PerosnName";
            this.txtPerosnName.Height = 0.2F;
            this.txtPerosnName.Left = 0.485F;
            this.txtPerosnName.Name = "txtPerosnName";
            this.txtPerosnName.Style = "vertical-align: middle";
            this.txtPerosnName.Text = "txtPerosnName";
            this.txtPerosnName.Top = 0.071F;
            this.txtPerosnName.Width = 2.308F;
            // 
            // txtNationalID
            // 
            this.txtNationalID.DataField = "NationalID";
            this.txtNationalID.Height = 0.2F;
            this.txtNationalID.Left = 2.995F;
            this.txtNationalID.Name = "txtNationalID";
            this.txtNationalID.Style = "vertical-align: middle";
            this.txtNationalID.Text = "txtNationalID";
            this.txtNationalID.Top = 0.08099999F;
            this.txtNationalID.Width = 1F;
            // 
            // line15
            // 
            this.line15.Height = 1.192093E-07F;
            this.line15.Left = 4.294F;
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 0.22F;
            this.line15.Width = 0.6202507F;
            this.line15.X1 = 4.294F;
            this.line15.X2 = 4.914251F;
            this.line15.Y1 = 0.22F;
            this.line15.Y2 = 0.2200001F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 5.136F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.2200002F;
            this.line8.Width = 0.6102509F;
            this.line8.X1 = 5.136F;
            this.line8.X2 = 5.746251F;
            this.line8.Y1 = 0.2200002F;
            this.line8.Y2 = 0.2200002F;
            // 
            // line11
            // 
            this.line11.Height = 0F;
            this.line11.Left = 5.991999F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.2200002F;
            this.line11.Width = 0.6102519F;
            this.line11.X1 = 5.991999F;
            this.line11.X2 = 6.602251F;
            this.line11.Y1 = 0.2200002F;
            this.line11.Y2 = 0.2200002F;
            // 
            // line12
            // 
            this.line12.Height = 0F;
            this.line12.Left = 6.906999F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0.2200002F;
            this.line12.Width = 0.6102519F;
            this.line12.X1 = 6.906999F;
            this.line12.X2 = 7.517251F;
            this.line12.Y1 = 0.2200002F;
            this.line12.Y2 = 0.2200002F;
            // 
            // txtPins
            // 
            this.txtPins.DataField = "Pins";
            this.txtPins.Height = 0.16F;
            this.txtPins.Left = 4.324001F;
            this.txtPins.Name = "txtPins";
            this.txtPins.OutputFormat = resources.GetString("txtPins.OutputFormat");
            this.txtPins.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 4, 0, 0);
            this.txtPins.Style = "text-align: center";
            this.txtPins.Text = "txtPins";
            this.txtPins.Top = 0.02999988F;
            this.txtPins.Width = 0.611F;
            // 
            // txtGames
            // 
            this.txtGames.DataField = "Games";
            this.txtGames.Height = 0.16F;
            this.txtGames.Left = 5.136002F;
            this.txtGames.Name = "txtGames";
            this.txtGames.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 4, 0, 0);
            this.txtGames.Style = "text-align: center";
            this.txtGames.Text = "txtGames";
            this.txtGames.Top = 0.03F;
            this.txtGames.Width = 0.6100001F;
            // 
            // txtAverage
            // 
            this.txtAverage.DataField = "Average";
            this.txtAverage.Height = 0.16F;
            this.txtAverage.Left = 6.008001F;
            this.txtAverage.Name = "txtAverage";
            this.txtAverage.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 4, 0, 0);
            this.txtAverage.Style = "text-align: center";
            this.txtAverage.Text = "txtAverage";
            this.txtAverage.Top = 0.03F;
            this.txtAverage.Width = 0.6110001F;
            // 
            // txtHand
            // 
            this.txtHand.DataField = "BowlerHand";
            this.txtHand.Height = 0.16F;
            this.txtHand.Left = 6.907001F;
            this.txtHand.Name = "txtHand";
            this.txtHand.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 4, 0, 0);
            this.txtHand.Style = "text-align: center";
            this.txtHand.Text = "txtHand";
            this.txtHand.Top = 0.03F;
            this.txtHand.Width = 0.6099997F;
            // 
            // txtReplicationLock
            // 
            this.txtReplicationLock.DataField = "ReplicationLock";
            this.txtReplicationLock.Height = 0.2F;
            this.txtReplicationLock.Left = 0.186F;
            this.txtReplicationLock.Name = "txtReplicationLock";
            this.txtReplicationLock.Style = "vertical-align: middle";
            this.txtReplicationLock.Text = "txtReplicationLock";
            this.txtReplicationLock.Top = 0.063F;
            this.txtReplicationLock.Width = 0.228F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbFooterDateTime,
            this.tbFooterLeagueName,
            this.line13,
            this.reportInfo1,
            this.textBox3});
            this.pageFooter.Height = 0.5F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new EventHandler(this.PageFooterFormat);
            // 
            // tbFooterDateTime
            // 
            this.tbFooterDateTime.Height = 0.228F;
            this.tbFooterDateTime.Left = 0.117F;
            this.tbFooterDateTime.Name = "tbFooterDateTime";
            this.tbFooterDateTime.Style = "text-align: center";
            this.tbFooterDateTime.Text = "tbFooterDateTime";
            this.tbFooterDateTime.Top = 0.254F;
            this.tbFooterDateTime.Width = 7.765F;
            // 
            // tbFooterLeagueName
            // 
            this.tbFooterLeagueName.Height = 0.198F;
            this.tbFooterLeagueName.Left = 0.117F;
            this.tbFooterLeagueName.Name = "tbFooterLeagueName";
            this.tbFooterLeagueName.Text = "tbFooterLeagueName";
            this.tbFooterLeagueName.Top = 0.269F;
            this.tbFooterLeagueName.Width = 7.765F;
            // 
            // line13
            // 
            this.line13.Height = 0F;
            this.line13.Left = 0.1165001F;
            this.line13.LineWeight = 2F;
            this.line13.Name = "line13";
            this.line13.Top = 0.2078752F;
            this.line13.Width = 7.765F;
            this.line13.X1 = 0.1165001F;
            this.line13.X2 = 7.8815F;
            this.line13.Y1 = 0.2078752F;
            this.line13.Y2 = 0.2078752F;
            // 
            // reportInfo1
            // 
            this.reportInfo1.FormatString = "Page {PageNumber} of {PageCount}";
            this.reportInfo1.Height = 0.198F;
            this.reportInfo1.Left = 5.5535F;
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.Style = "text-align: right";
            this.reportInfo1.SummaryGroup = "groupHeader4";
            this.reportInfo1.SummaryRunning = SummaryRunning.Group;
            this.reportInfo1.Top = 0.269F;
            this.reportInfo1.Width = 2.328F;
            // 
            // textBox3
            // 
            this.textBox3.Height = 0.198F;
            this.textBox3.Left = 0.117F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "text-align: left";
            this.textBox3.Text = "* Indicates an unpaid bowler.";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 7.765F;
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
            this.reportFooter1.PrintAtBottom = true;
            // 
            // groupHeader4
            // 
            this.groupHeader4.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line6,
            this.txtCenterName,
            this.txtCenterAddress1,
            this.txtCenterAddress2,
            this.txtContactName,
            this.txtContactAddress1,
            this.txtContactAddress2,
            this.txtDaytimePhone,
            this.txtEveningPhone,
            this.label7,
            this.label8,
            this.txtScheduleBegins,
            this.txtScheduleEnds,
            this.txtContactLeagueName,
            this.txtBookAbbrev,
            this.subReport2,
            this.txtReportNotes,
            this.line14});
            this.groupHeader4.DataField = "OBSessionID";
            this.groupHeader4.GroupKeepTogether = GroupKeepTogether.All;
            this.groupHeader4.Height = 3.0625F;
            this.groupHeader4.KeepTogether = true;
            this.groupHeader4.Name = "groupHeader4";
            this.groupHeader4.Format += new EventHandler(this.GroupHeader4Format);
            // 
            // line6
            // 
            this.line6.Height = 0.000416398F;
            this.line6.Left = 0.2545831F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.6795836F;
            this.line6.Width = 7.510417F;
            this.line6.X1 = 7.765F;
            this.line6.X2 = 0.2545831F;
            this.line6.Y1 = 0.68F;
            this.line6.Y2 = 0.6795836F;
            // 
            // txtCenterName
            // 
            this.txtCenterName.DataField = "CenterName";
            this.txtCenterName.Height = 0.2F;
            this.txtCenterName.Left = 5.007F;
            this.txtCenterName.Name = "txtCenterName";
            this.txtCenterName.Text = "txtCenterName";
            this.txtCenterName.Top = 1.704F;
            this.txtCenterName.Width = 2.035F;
            // 
            // txtCenterAddress1
            // 
            this.txtCenterAddress1.DataField = "CenterAddress1";
            this.txtCenterAddress1.Height = 0.2F;
            this.txtCenterAddress1.Left = 5.007F;
            this.txtCenterAddress1.Name = "txtCenterAddress1";
            this.txtCenterAddress1.Text = "txtCenterAddress1";
            this.txtCenterAddress1.Top = 1.904F;
            this.txtCenterAddress1.Width = 2.033F;
            // 
            // txtCenterAddress2
            // 
            this.txtCenterAddress2.DataField = "CenterAddress2";
            this.txtCenterAddress2.Height = 0.2F;
            this.txtCenterAddress2.Left = 5.007F;
            this.txtCenterAddress2.Name = "txtCenterAddress2";
            this.txtCenterAddress2.Text = "txtCenterAddress2";
            this.txtCenterAddress2.Top = 2.104F;
            this.txtCenterAddress2.Width = 2.033F;
            // 
            // txtContactName
            // 
            this.txtContactName.DataField = "ContactName";
            this.txtContactName.Height = 0.2F;
            this.txtContactName.Left = 0.617F;
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtContactName.Text = "txtContactName";
            this.txtContactName.Top = 1.375F;
            this.txtContactName.Width = 4.106F;
            // 
            // txtContactAddress1
            // 
            this.txtContactAddress1.DataField = "ContactAddress1";
            this.txtContactAddress1.Height = 0.2F;
            this.txtContactAddress1.Left = 0.617F;
            this.txtContactAddress1.Name = "txtContactAddress1";
            this.txtContactAddress1.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtContactAddress1.Text = "txtContactAddress1";
            this.txtContactAddress1.Top = 1.775F;
            this.txtContactAddress1.Width = 4.106F;
            // 
            // txtContactAddress2
            // 
            this.txtContactAddress2.DataField = "ContactAddress2";
            this.txtContactAddress2.Height = 0.2F;
            this.txtContactAddress2.Left = 0.617F;
            this.txtContactAddress2.Name = "txtContactAddress2";
            this.txtContactAddress2.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtContactAddress2.Text = "txtContactAddress2";
            this.txtContactAddress2.Top = 1.975F;
            this.txtContactAddress2.Width = 4.106F;
            // 
            // txtDaytimePhone
            // 
            this.txtDaytimePhone.DataField = "DaytimePhone";
            this.txtDaytimePhone.Height = 0.2F;
            this.txtDaytimePhone.Left = 5.007F;
            this.txtDaytimePhone.Name = "txtDaytimePhone";
            this.txtDaytimePhone.Text = "txtDaytimePhone";
            this.txtDaytimePhone.Top = 1.304F;
            this.txtDaytimePhone.Width = 2.033F;
            // 
            // txtEveningPhone
            // 
            this.txtEveningPhone.DataField = "EveningPhone";
            this.txtEveningPhone.Height = 0.2F;
            this.txtEveningPhone.Left = 5.007F;
            this.txtEveningPhone.Name = "txtEveningPhone";
            this.txtEveningPhone.Text = "txtEveningPhone";
            this.txtEveningPhone.Top = 1.504F;
            this.txtEveningPhone.Width = 2.043F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 5.007F;
            this.label7.Name = "label7";
            this.label7.Style = "";
            this.label7.Text = "League start date:";
            this.label7.Top = 0.9040002F;
            this.label7.Width = 1.1F;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 5.007F;
            this.label8.Name = "label8";
            this.label8.Style = "";
            this.label8.Text = "League end  date:";
            this.label8.Top = 1.104F;
            this.label8.Width = 1.1F;
            // 
            // txtScheduleBegins
            // 
            this.txtScheduleBegins.DataField = "ScheduleBegins";
            this.txtScheduleBegins.Height = 0.2F;
            this.txtScheduleBegins.Left = 6.109001F;
            this.txtScheduleBegins.Name = "txtScheduleBegins";
            this.txtScheduleBegins.OutputFormat = resources.GetString("txtScheduleBegins.OutputFormat");
            this.txtScheduleBegins.Text = "txtScheduleBegins";
            this.txtScheduleBegins.Top = 0.9040002F;
            this.txtScheduleBegins.Width = 1F;
            // 
            // txtScheduleEnds
            // 
            this.txtScheduleEnds.DataField = "ScheduleEnds";
            this.txtScheduleEnds.Height = 0.2F;
            this.txtScheduleEnds.Left = 6.109001F;
            this.txtScheduleEnds.Name = "txtScheduleEnds";
            this.txtScheduleEnds.OutputFormat = resources.GetString("txtScheduleEnds.OutputFormat");
            this.txtScheduleEnds.Text = "txtScheduleEnds";
            this.txtScheduleEnds.Top = 1.104F;
            this.txtScheduleEnds.Width = 1F;
            // 
            // txtContactLeagueName
            // 
            this.txtContactLeagueName.DataField = "ContactLeagueName";
            this.txtContactLeagueName.Height = 0.2F;
            this.txtContactLeagueName.Left = 0.617F;
            this.txtContactLeagueName.Name = "txtContactLeagueName";
            this.txtContactLeagueName.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtContactLeagueName.Text = "txtContactLeagueName";
            this.txtContactLeagueName.Top = 1.575F;
            this.txtContactLeagueName.Width = 4.106F;
            // 
            // txtBookAbbrev
            // 
            this.txtBookAbbrev.DataField = "BookAbbrev";
            this.txtBookAbbrev.Height = 0.2F;
            this.txtBookAbbrev.Left = 6.98F;
            this.txtBookAbbrev.Name = "txtBookAbbrev";
            this.txtBookAbbrev.Text = "txtBookAbbrev";
            this.txtBookAbbrev.Top = 1.704F;
            this.txtBookAbbrev.Width = 0.6290011F;
            // 
            // subReport2
            // 
            this.subReport2.CloseBorder = false;
            this.subReport2.Height = 0.4583333F;
            this.subReport2.Left = 0F;
            this.subReport2.Name = "subReport2";
            this.subReport2.Report = null;
            this.subReport2.ReportName = "subReport1";
            this.subReport2.Top = 0.152F;
            this.subReport2.Width = 7.75F;
            // 
            // txtReportNotes
            // 
            this.txtReportNotes.DataField = "FinalAverageNote";
            this.txtReportNotes.Height = 0.221F;
            this.txtReportNotes.Left = 0.13F;
            this.txtReportNotes.Name = "txtReportNotes";
            this.txtReportNotes.Text = null;
            this.txtReportNotes.Top = 2.48F;
            this.txtReportNotes.Width = 7.565F;
            // 
            // line14
            // 
            this.line14.Height = 0.0004999638F;
            this.line14.Left = 0.13F;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 2.8515F;
            this.line14.Width = 0.547F;
            this.line14.X1 = 0.677F;
            this.line14.X2 = 0.13F;
            this.line14.Y1 = 2.852F;
            this.line14.Y2 = 2.8515F;
            // 
            // groupFooter4
            // 
            this.groupFooter4.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label9,
            this.txtPersonID});
            this.groupFooter4.Height = 0.2083334F;
            this.groupFooter4.Name = "groupFooter4";
            this.groupFooter4.NewPage = NewPage.After;
            this.groupFooter4.Format += new EventHandler(this.GroupFooter4Format);
            // 
            // label9
            // 
            this.label9.Height = 0.1979167F;
            this.label9.HyperLink = null;
            this.label9.Left = 0F;
            this.label9.Name = "label9";
            this.label9.Style = "font-weight: bold";
            this.label9.Text = "Total number of bowlers : ";
            this.label9.Top = 0F;
            this.label9.Width = 1.583F;
            // 
            // txtPersonID
            // 
            this.txtPersonID.Height = 0.2F;
            this.txtPersonID.Left = 1.625F;
            this.txtPersonID.Name = "txtPersonID";
            this.txtPersonID.Style = "font-weight: bold";
            this.txtPersonID.Text = null;
            this.txtPersonID.Top = 0.008F;
            this.txtPersonID.Width = 0.4060002F;
            // 
            // groupHeader5
            // 
            this.groupHeader5.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.label2,
            this.label3,
            this.line2,
            this.line3,
            this.line4,
            this.line5,
            this.label4,
            this.line7,
            this.label5,
            this.label6,
            this.line9,
            this.line10});
            this.groupHeader5.Height = 0.4285001F;
            this.groupHeader5.Name = "groupHeader5";
            this.groupHeader5.Format += new EventHandler(this.groupHeader5_Format);
            // 
            // label1
            // 
            this.label1.Height = 0.1999999F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.535F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Times New Roman; font-weight: bold";
            this.label1.Text = "Bowler Name\r\n";
            this.label1.Top = 0.2F;
            this.label1.Width = 1.673F;
            // 
            // label2
            // 
            this.label2.Height = 0.1999999F;
            this.label2.HyperLink = null;
            this.label2.Left = 2.995F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Times New Roman; font-weight: bold";
            this.label2.Text = "ID number";
            this.label2.Top = 0.2F;
            this.label2.Width = 1F;
            // 
            // label3
            // 
            this.label3.Height = 0.1999999F;
            this.label3.HyperLink = null;
            this.label3.Left = 4.412F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Times New Roman; font-weight: bold";
            this.label3.Text = "Pins";
            this.label3.Top = 0.2F;
            this.label3.Width = 0.4609999F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 5.136F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.4F;
            this.line2.Width = 0.6190009F;
            this.line2.X1 = 5.136F;
            this.line2.X2 = 5.755001F;
            this.line2.Y1 = 0.4F;
            this.line2.Y2 = 0.4F;
            // 
            // line3
            // 
            this.line3.Height = 8.940697E-08F;
            this.line3.Left = 4.294F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.3999998F;
            this.line3.Width = 0.6199999F;
            this.line3.X1 = 4.294F;
            this.line3.X2 = 4.914F;
            this.line3.Y1 = 0.3999998F;
            this.line3.Y2 = 0.3999999F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 2.995F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.3999999F;
            this.line4.Width = 1.066997F;
            this.line4.X1 = 2.995F;
            this.line4.X2 = 4.061997F;
            this.line4.Y1 = 0.3999999F;
            this.line4.Y2 = 0.3999999F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 0.534F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.3999999F;
            this.line5.Width = 1.674F;
            this.line5.X1 = 0.534F;
            this.line5.X2 = 2.208F;
            this.line5.Y1 = 0.3999999F;
            this.line5.Y2 = 0.3999999F;
            // 
            // label4
            // 
            this.label4.Height = 0.1999999F;
            this.label4.HyperLink = null;
            this.label4.Left = 5.246F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Times New Roman; font-weight: bold";
            this.label4.Text = "Games";
            this.label4.Top = 0.2050001F;
            this.label4.Width = 0.4609998F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 5.137F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.4F;
            this.line7.Width = 0.6100001F;
            this.line7.X1 = 5.137F;
            this.line7.X2 = 5.747F;
            this.line7.Y1 = 0.4F;
            this.line7.Y2 = 0.4F;
            // 
            // label5
            // 
            this.label5.Height = 0.1999999F;
            this.label5.HyperLink = null;
            this.label5.Left = 6.031F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Times New Roman; font-weight: bold; text-align: center";
            this.label5.Text = "Average";
            this.label5.Top = 0.205F;
            this.label5.Width = 0.5650004F;
            // 
            // label6
            // 
            this.label6.Height = 0.1999999F;
            this.label6.HyperLink = null;
            this.label6.Left = 7.016999F;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Times New Roman; font-weight: bold";
            this.label6.Text = "Hand";
            this.label6.Top = 0.2000001F;
            this.label6.Width = 0.4609998F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 5.991F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.4F;
            this.line9.Width = 0.6099997F;
            this.line9.X1 = 5.991F;
            this.line9.X2 = 6.601F;
            this.line9.Y1 = 0.4F;
            this.line9.Y2 = 0.4F;
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 6.906999F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.4F;
            this.line10.Width = 0.610002F;
            this.line10.X1 = 6.906999F;
            this.line10.X2 = 7.517001F;
            this.line10.Y1 = 0.4F;
            this.line10.Y2 = 0.4F;
            // 
            // groupFooter5
            // 
            this.groupFooter5.Height = 0F;
            this.groupFooter5.Name = "groupFooter5";
            // 
            // groupHeader6
            // 
            this.groupHeader6.Height = 0F;
            this.groupHeader6.Name = "groupHeader6";
            // 
            // groupFooter6
            // 
            this.groupFooter6.Height = 0F;
            this.groupFooter6.Name = "groupFooter6";
            // 
            // calBowlerID
            // 
            this.calBowlerID.DefaultValue = null;
            this.calBowlerID.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calBowlerID.Formula = "NationalIDPrefix+\"-\"+NationalIDSuffix";
            this.calBowlerID.Name = "calBowlerID";
            this.calBowlerID.Tag = null;
            // 
            // calCenterNameCertificationNo
            // 
            this.calCenterNameCertificationNo.DefaultValue = null;
            this.calCenterNameCertificationNo.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calCenterNameCertificationNo.Formula = "CenterName+\"(\"+CertificationNo+\")\"";
            this.calCenterNameCertificationNo.Name = "calCenterNameCertificationNo";
            this.calCenterNameCertificationNo.Tag = null;
            // 
            // calCenterAddress
            // 
            this.calCenterAddress.DefaultValue = null;
            this.calCenterAddress.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calCenterAddress.Formula = "CenterAddress1+\" \"+CenterAddress2";
            this.calCenterAddress.Name = "calCenterAddress";
            this.calCenterAddress.Tag = null;
            // 
            // calCenterAddress1
            // 
            this.calCenterAddress1.DefaultValue = null;
            this.calCenterAddress1.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calCenterAddress1.Formula = "CenterCity+\",\"+CenterState+\" \"+CenterZip";
            this.calCenterAddress1.Name = "calCenterAddress1";
            this.calCenterAddress1.Tag = null;
            // 
            // calOfficeName
            // 
            this.calOfficeName.DefaultValue = null;
            this.calOfficeName.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calOfficeName.Formula = "OfficerLastName+\", \"+OfficerMiddleInit+\" \"+OfficerLastName";
            this.calOfficeName.Name = "calOfficeName";
            this.calOfficeName.Tag = null;
            // 
            // calOfficerAddress1
            // 
            this.calOfficerAddress1.DefaultValue = null;
            this.calOfficerAddress1.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calOfficerAddress1.Formula = "OfficerAddress1+\" \"+OfficerAddress2";
            this.calOfficerAddress1.Name = "calOfficerAddress1";
            this.calOfficerAddress1.Tag = null;
            // 
            // calOfficerAddress2
            // 
            this.calOfficerAddress2.DefaultValue = null;
            this.calOfficerAddress2.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calOfficerAddress2.Formula = "OfficerCity+\", \"+OfficerCity+\" \"+OfficerCountry+\" \"+OfficerZip";
            this.calOfficerAddress2.Name = "calOfficerAddress2";
            this.calOfficerAddress2.Tag = null;
            // 
            // calAssociationAddress1
            // 
            this.calAssociationAddress1.DefaultValue = null;
            this.calAssociationAddress1.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calAssociationAddress1.Formula = "AssociationAddress1+\" \"+AssociationAddress2";
            this.calAssociationAddress1.Name = "calAssociationAddress1";
            this.calAssociationAddress1.Tag = null;
            // 
            // calAssociationAddress2
            // 
            this.calAssociationAddress2.DefaultValue = null;
            this.calAssociationAddress2.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calAssociationAddress2.Formula = "AssociationCity+\", \"+AssociationState+\" \"+AssociationZip";
            this.calAssociationAddress2.Name = "calAssociationAddress2";
            this.calAssociationAddress2.Tag = null;
            // 
            // calAssociationPhone
            // 
            this.calAssociationPhone.DefaultValue = null;
            this.calAssociationPhone.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calAssociationPhone.Formula = "\"Phone: \"+AssociationPhone";
            this.calAssociationPhone.Name = "calAssociationPhone";
            this.calAssociationPhone.Tag = null;
            // 
            // calAssociationFax
            // 
            this.calAssociationFax.DefaultValue = null;
            this.calAssociationFax.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calAssociationFax.Formula = "\"Fax: \"+AssociationFax";
            this.calAssociationFax.Name = "calAssociationFax";
            this.calAssociationFax.Tag = null;
            // 
            // calAssociationEmail
            // 
            this.calAssociationEmail.DefaultValue = null;
            this.calAssociationEmail.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calAssociationEmail.Formula = "\"Email: \"+AssociationEmail";
            this.calAssociationEmail.Name = "calAssociationEmail";
            this.calAssociationEmail.Tag = null;
            // 
            // calOfficerDayTimePhone
            // 
            this.calOfficerDayTimePhone.DefaultValue = null;
            this.calOfficerDayTimePhone.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calOfficerDayTimePhone.Formula = "\"Contact daytime phone: \"+OfficerDaytimePhone";
            this.calOfficerDayTimePhone.Name = "calOfficerDayTimePhone";
            this.calOfficerDayTimePhone.Tag = null;
            // 
            // calOfficerEveningPhone
            // 
            this.calOfficerEveningPhone.DefaultValue = null;
            this.calOfficerEveningPhone.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calOfficerEveningPhone.Formula = "\"Contact evening phone: \"+OfficerEveningPhone";
            this.calOfficerEveningPhone.Name = "calOfficerEveningPhone";
            this.calOfficerEveningPhone.Tag = null;
            // 
            // calOrganizedBowlingNameNo
            // 
            this.calOrganizedBowlingNameNo.DefaultValue = null;
            this.calOrganizedBowlingNameNo.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calOrganizedBowlingNameNo.Formula = "OrganizedBowlingName+\"(\"+OBSessionNo+\")\"";
            this.calOrganizedBowlingNameNo.Name = "calOrganizedBowlingNameNo";
            this.calOrganizedBowlingNameNo.Tag = null;
            // 
            // calYearBookAbbrev
            // 
            this.calYearBookAbbrev.DefaultValue = null;
            this.calYearBookAbbrev.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calYearBookAbbrev.Formula = "\"(\"+CenterYearBookAbbrev+OBSessionYearbookAbbrev+\")\"";
            this.calYearBookAbbrev.Name = "calYearBookAbbrev";
            this.calYearBookAbbrev.Tag = null;
            // 
            // AverageRequestFormReport
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.calBowlerID);
            this.CalculatedFields.Add(this.calCenterNameCertificationNo);
            this.CalculatedFields.Add(this.calCenterAddress);
            this.CalculatedFields.Add(this.calCenterAddress1);
            this.CalculatedFields.Add(this.calOfficeName);
            this.CalculatedFields.Add(this.calOfficerAddress1);
            this.CalculatedFields.Add(this.calOfficerAddress2);
            this.CalculatedFields.Add(this.calAssociationAddress1);
            this.CalculatedFields.Add(this.calAssociationAddress2);
            this.CalculatedFields.Add(this.calAssociationPhone);
            this.CalculatedFields.Add(this.calAssociationFax);
            this.CalculatedFields.Add(this.calAssociationEmail);
            this.CalculatedFields.Add(this.calOfficerDayTimePhone);
            this.CalculatedFields.Add(this.calOfficerEveningPhone);
            this.CalculatedFields.Add(this.calOrganizedBowlingNameNo);
            this.CalculatedFields.Add(this.calYearBookAbbrev);
            oleDBDataSource1.ConnectionString = "";
            oleDBDataSource1.SQL = "Select * from";
            this.DataSource = oleDBDataSource1;
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Orientation = PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader4);
            this.Sections.Add(this.groupHeader5);
            this.Sections.Add(this.groupHeader6);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter6);
            this.Sections.Add(this.groupFooter5);
            this.Sections.Add(this.groupFooter4);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new EventHandler(this.AverageRequestFormReport_ReportStart);
            ((ISupportInitialize)(this.txtPerosnName)).EndInit();
            ((ISupportInitialize)(this.txtNationalID)).EndInit();
            ((ISupportInitialize)(this.txtPins)).EndInit();
            ((ISupportInitialize)(this.txtGames)).EndInit();
            ((ISupportInitialize)(this.txtAverage)).EndInit();
            ((ISupportInitialize)(this.txtHand)).EndInit();
            ((ISupportInitialize)(this.txtReplicationLock)).EndInit();
            ((ISupportInitialize)(this.tbFooterDateTime)).EndInit();
            ((ISupportInitialize)(this.tbFooterLeagueName)).EndInit();
            ((ISupportInitialize)(this.reportInfo1)).EndInit();
            ((ISupportInitialize)(this.textBox3)).EndInit();
            ((ISupportInitialize)(this.txtCenterName)).EndInit();
            ((ISupportInitialize)(this.txtCenterAddress1)).EndInit();
            ((ISupportInitialize)(this.txtCenterAddress2)).EndInit();
            ((ISupportInitialize)(this.txtContactName)).EndInit();
            ((ISupportInitialize)(this.txtContactAddress1)).EndInit();
            ((ISupportInitialize)(this.txtContactAddress2)).EndInit();
            ((ISupportInitialize)(this.txtDaytimePhone)).EndInit();
            ((ISupportInitialize)(this.txtEveningPhone)).EndInit();
            ((ISupportInitialize)(this.label7)).EndInit();
            ((ISupportInitialize)(this.label8)).EndInit();
            ((ISupportInitialize)(this.txtScheduleBegins)).EndInit();
            ((ISupportInitialize)(this.txtScheduleEnds)).EndInit();
            ((ISupportInitialize)(this.txtContactLeagueName)).EndInit();
            ((ISupportInitialize)(this.txtBookAbbrev)).EndInit();
            ((ISupportInitialize)(this.txtReportNotes)).EndInit();
            ((ISupportInitialize)(this.label9)).EndInit();
            ((ISupportInitialize)(this.txtPersonID)).EndInit();
            ((ISupportInitialize)(this.label1)).EndInit();
            ((ISupportInitialize)(this.label2)).EndInit();
            ((ISupportInitialize)(this.label3)).EndInit();
            ((ISupportInitialize)(this.label4)).EndInit();
            ((ISupportInitialize)(this.label5)).EndInit();
            ((ISupportInitialize)(this.label6)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
