/*
 * Builds the membership additions section report: the people whose primary membership is good
 * through the season after the compare-with year and who have no membership good through the
 * season after the compare year. The constructor creates three filters and a reprint option,
 * configures them and registers them with the base report. The query waits for ReportStart. The
 * start handler then builds the criteria display, page settings and header, and runs LoadData.
 * LoadData turns the filter values into one SQL statement, and its column aliases must match the
 * DataField names of the designer text boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using GrapeCity.ActiveReports.SectionReportModel;
using DDCssLib;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;
using GrapeCity.ActiveReports.Document.Section;
using System.Resources;

namespace FENROVAN.WinLABS.Reports.Association.Membership
{
    /// <summary>
    /// ReportPath repeats this class's full type name.
    /// </summary>
    [ReportInfo(
        RootCategory = "Association",
        ReportCategory = "Membership",
        ReportName = "Membership Additions",
        ReportPath = "FENROVAN.WinLABS.Reports.Association.Membership.MembershipAdditionsReport",
        Title = "Membership Additions Report",
        SortOrder = 10)]
    public class MembershipAdditionsReport : ReportBase
    {
        /// <summary>
        /// Set up once in the constructor and read again at report start, so values the user picks
        /// in between reach the query.
        /// </summary>
        private readonly BowlerFilter _bowlerFilter;
        private readonly AverageFilter _averageFilter;
        private readonly MemberCountAndCompareFilter _memberCountAndCompareFilter;
        private readonly ReprintOption _reprintOption;

        /// <summary>
        /// InitializeComponent runs first so the designer sections exist before the handler and
        /// filters refer to them. The filters must be created before InitializeReport, which
        /// configures and registers them.
        /// </summary>
        public MembershipAdditionsReport(string connectionString)
        {
            InitializeComponent();
            ReportStart += MembershipAdditionsReportStart;

            // This tab name is replaced by "Member Criteria" in InitializeBowlerFilte.
            _bowlerFilter = new BowlerFilter(BowlerFilterType.MemberAdvanced)
                                {TabName = "Bowler Criteria"};
            _averageFilter = new AverageFilter();
            _memberCountAndCompareFilter = new MemberCountAndCompareFilter();
            _averageFilter = new AverageFilter();
            _reprintOption = new ReprintOption(ReprintTabOptions.All);

            InitializeReport(connectionString);
        }

        /// <summary>
        /// The selection criteria are collected before the header is loaded, and LoadData runs only
        /// here, after the filters hold their final values.
        /// </summary>
        private void MembershipAdditionsReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();

            LoadPageSettings(PageOrientation.Landscape, 0.25f,
                             SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(reportHeader1);
            LoadData();
            ReportOptions.Add(_reprintOption);
            // When ShowBreakBetween is set, each group footer is followed by a page break.
            // Otherwise groups run on without one.
            if (ReportOption.ShowBreakBetween)
            {
                groupFooter1.NewPage = NewPage.After;
            }
            else
            {
                groupFooter1.NewPage = NewPage.None;
            }
            LoadFooter(pageFooter, 0f);
        }

        /// <summary>
        /// Registers the filters in a fixed order: member count and compare, then bowler, then
        /// average.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();

            InitializeMembershipCountAndCompareFilte();
            InitializeBowlerFilte();
            InitializeAverageFilter();
        }
        private void InitializeMembershipCountAndCompareFilte()
        {
            // The membership type choice is turned off on this filter.
            _memberCountAndCompareFilter.EnableMembershipType = false;
            ReportFilters.Add(_memberCountAndCompareFilter);
        }

        private void InitializeBowlerFilte()
        {
            _bowlerFilter.ShowBowlingYear = false;
            _bowlerFilter.ShowOneBowlerOrMember = false;
            _bowlerFilter.ShowAllBowlersOrMembers = true;
            _bowlerFilter.UseAllBowlersOrMembers = true;
            _bowlerFilter.ShowStatus = true;
            // Both statuses and both genders start out selected. Suspended and deceased members
            // are shown as options but excluded by default.
            _bowlerFilter.IsBothActiveAndInactive = true;
            _bowlerFilter.ShowGender = true;
            _bowlerFilter.IsBothMaleAndFemale = true;
            _bowlerFilter.ShowAges = true;
            _bowlerFilter.ShowBirthday = true;
            _bowlerFilter.ShowUnpaid = true;
            _bowlerFilter.ShowOptedOut = true;
            _bowlerFilter.ShowSuspended = true;
            _bowlerFilter.ShowDeceased = true;
            _bowlerFilter.ExcludeSuspended = true;
            _bowlerFilter.ExcludeDeceased = true;
            _bowlerFilter.TabName = "Member Criteria";
            ReportFilters.Add(_bowlerFilter);
        }

        private void InitializeAverageFilter()
        {
            _averageFilter.ShowGameFormat = true;
            _averageFilter.ShowYearAverage = false;
            _averageFilter.ShowTypeOfAverage = true;
            _averageFilter.ShowBookAverage = true;
            _averageFilter.ShowCompositeAverage = true;
            // IsBook starts true, so ConfigureAverageJoin picks fn_BookAverages unless the user
            // switches to composite.
            _averageFilter.IsBook = true;
            _averageFilter.ShowEstablishedAverage = true;
            _averageFilter.ShowDefinitionOfAverage = true;
            _averageFilter.ShowBowlerAverageAtLeast = true;

            ReportFilters.Add(_averageFilter);
        }

        private void LoadData()
        {
            // AgeAsOf is placed inside quotes, so fn_GetAge receives it as a string literal.
            var calculateAgeAsOfSnippet = string.Format("dbo.fn_GetAge(p.BirthDate, '{0}') as Age ", AgeAsOf);

            // BowlerName is "LastName ,FirstName MiddleInit", with " ,Lineage" appended when
            // Lineage is not empty. If FirstName is null, only LastName is used. For example,
            // Smith, Ann, a null MiddleInit and Jr give "Smith ,Ann  ,Jr". BowlerNumber joins
            // prefix and suffix with a dash, so 12 and 345 give "12-345".
            var selectSnippet = new List<string>
		                            {
                                        "case when  P.FirstName is not null then P.LastName +' ,'+ P.FirstName +' ' +ISNULL(P.MiddleInit,'') else P.LastName end " +
                                        "+case when  LEN(P.Lineage) >0 then ' ,'+P.Lineage else '' end  as BowlerName ",
		                                "convert(varchar(10), P.NationalIDPrefix)+'-'+convert(varchar(10), P.NationalIDSuffix) as BowlerNumber",
		                                "P.Address1+' ' +ISNULL(P.Address2,'') +' '+ P.City+' '+ P.State+' '+ P.Zip as BowlerAddress ",
		                                "P.EveningPhone",
		                                "P.Birthdate ",
		                                "P.Gender",
		                                "mp.Abbreviation",
		                                "OBSession_1.SanctionNo",
		                                "Average.Average",
                                        "Average.Hand"
		                            };

            selectSnippet.Add(calculateAgeAsOfSnippet);

            // {0} takes the average join, and {2} is the season the membership must be good
            // through. {1} is the season whose membership, if the person has one, excludes them.
            // {3} takes the filter conditions. The NOT EXISTS subquery matches on the same person
            // ID, which is what limits the rows to additions.
            const string fromTablesWhere = @"FROM (
	                                    (
		                                    (
			                                    person as p LEFT OUTER JOIN (
				                                    BowlerMembership as bm LEFT OUTER JOIN MembershipProduct as mp ON bm.MembershipProductID = mp.ID
				                                    ) ON p.PrimaryMembershipID = bm.ID
			                                    ) INNER JOIN (
			                                    OBParticipant AS op INNER JOIN (
				                                    OBSession as s INNER JOIN OrganizedBowling ON s.OrganizedBowlingID = OrganizedBowling.ID
				                                    ) ON op.OBSessionID = s.ID
			                                    ) ON p.ID = op.PersonID
		                                    ) LEFT OUTER JOIN OBSession AS OBSession_1 ON bm.OBSessionID = OBSession_1.ID
	                                    )
                                    LEFT OUTER JOIN OrganizedBowling AS OrganizedBowling_1 ON OBSession_1.OrganizedBowlingID = OrganizedBowling_1.ID
                                    LEFT JOIN LocalAssociation on LocalAssociation.ID > 0 
                                          {0} 
                                    WHERE (bm.Voided = 0)
	                                    AND bm.GoodThrough = '{2}'
	                                    AND NOT EXISTS (
		                                    SELECT *
		                                    FROM BowlerMembership AS BM2
			                                    ,person AS P2
		                                    WHERE BM2.GoodThrough = '{1}'
			                                    AND P2.ID = BM2.PersonID
			                                    AND P2.ID = p.ID)
                                                AND {3} ";

            // The join's alias is "Average", which must match "Average.Average" and "Average.Hand"
            // in the select and group-by lists.
            var averageJoin = ConfigureAverageJoin(true);

            // A year value plus one, followed by "0731", gives the GoodThrough string compared in
            // the query. With a four-digit year this is an eight-character yyyyMMdd value.
            var season = (_memberCountAndCompareFilter.CompareYear +1 ) + "0731";

            var yearWithSeasonName = (_memberCountAndCompareFilter.CompareYearWith + 1) + "0731";

            var bowlerFilter = new List<string>();
            bowlerFilter.AddRange(_bowlerFilter.GetFilterList(false));
            bowlerFilter.AddRange(_memberCountAndCompareFilter.GetFilterList());
            // The bowler filter conditions come before the member count conditions, and all of
            // them are joined with AND.
            var filterForWhere = string.Join(" AND ", bowlerFilter.ToArray());

            // Every non-aggregated select expression is built from these columns, as SQL grouping
            // requires. Any column added to the select list must be added here too.
            var groupBySnippet = new List<string>
                                     {
                                         "P.ID", "P.NationalIDPrefix", "P.NationalIDSuffix", "P.FirstName", "P.MiddleInit",
                                         "P.LastName", "P.Lineage", "P.Address1", "P.Address2", "P.City", "P.State", "P.Zip",
                                         "P.Country", "P.ExcludeFromMailings", "P.EveningPhone", "P.Birthdate",
                                         "P.SuspensionDate", "P.SuspensionType", "P.DeceasedDate", "P.Gender",
                                         "P.PrimaryMembershipID", "P.Transmitted", "P.XmitChangeFlag", "P.SystemOfRecordKey",
                                         "P.SystemOfRecordID", "OBSession_1.SanctionNo", "mp.Abbreviation", "bm.GoodThrough",
                                         "Average.Average", "Average.Hand"
                                     };

            var orderBySnippet = new List<string> {ReportOption.SortOption.Key};
            ReportOption.SortOption = ReportOption.SortOption;
            var havingList = _bowlerFilter.GetHavingList();

            // The format arguments fill the placeholders by position: averageJoin goes to {0},
            // season to {1}, yearWithSeasonName to {2} and filterForWhere to {3}. The finished
            // query text becomes the report's DataSource.
            QueryHelper.Load(selectSnippet, string.Format(fromTablesWhere, averageJoin,season, yearWithSeasonName,filterForWhere),null, orderBySnippet, groupBySnippet, false, havingList, null);
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        /// <summary>
        /// Builds the LEFT JOIN to a table-valued average function. With IsBook true, MinimumGames
        /// null and CompareYearWith 5, it yields "LEFT JOIN dbo.fn_BookAverages(0,
        /// '&lt;season&gt;') Average ON Average.PersonID = p.ID AND Average.BowlingYear = 5". When
        /// isCurrentYear is false, the alias becomes PreviousYearAverage and the year drops by one.
        /// </summary>
        private string ConfigureAverageJoin(bool isCurrentYear)
        {
            var averageFunction = _averageFilter.IsBook ? "fn_BookAverages" : "fn_CompositeAverages";
            // A null MinimumGames becomes 0, so the function always receives a number.
            var minimumGames = _averageFilter.MinimumGames ?? 0;
            var season = _averageFilter.GetAverageSeason();
            var averageAlias = isCurrentYear ? "Average" : "PreviousYearAverage";
            var sequenceId = isCurrentYear ? _memberCountAndCompareFilter.CompareYearWith : _memberCountAndCompareFilter.CompareYearWith - 1;

            var join = string.Format("LEFT JOIN dbo.{0}({1}, '{2}') {3} ON {3}.PersonID = p.ID AND {3}.BowlingYear = {4}",
                                        averageFunction, minimumGames, season,averageAlias, sequenceId);

            return join;
        }

        /// <summary>
        /// Union drops duplicate lines, and member count lines come first. Only the member count
        /// and bowler filters contribute; the average filter adds no lines here.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            var selectionCriteriaList = _memberCountAndCompareFilter.GetSelectionCriteriaDisplayList()
                                                                    .Union(_bowlerFilter.GetSelectionCriteriaDisplayList());

            ReportOption.SelectionCriteriaDisplayList = selectionCriteriaList.ToList();
        }
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
        }
        /// <summary>
        /// Each key is the ORDER BY text and each value is the label shown to the user. LoadData
        /// uses the key of the selected option.
        /// </summary>
        private void LoadSortOptions()
        {
    
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
			                               {
				                               new KeyValuePair<string, string>(
				                                   "P.LastName, P.FirstName, P.MiddleInit, P.NationalIDPrefix, P.NationalIDSuffix, P.ID",
				                                   "Name, Number"),
				                               new KeyValuePair<string, string>(
				                                   "P.LastName, P.FirstName, P.MiddleInit, P.NationalIDPrefix, P.NationalIDSuffix, P.ID",
				                                    "Number")
			                               };
        }

        /// <summary>
        /// Runs as the group header is formatted. It replaces the designer caption "Book Average"
        /// with the compare range, the average type text and "Average", joined by new lines.
        /// </summary>
        private void GroupHeader1Format(object sender, EventArgs e)
        {
            var rangeCaption = _memberCountAndCompareFilter.CompareYearWithRange.ConcatWithNewLine(_averageFilter.GetAverageTypeString());
            lblCurrentYearAverage.Text = rangeCaption.ConcatWithNewLine("Average");

        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// Lays out the sections. Each detail text box binds through DataField to a column alias
        /// from LoadData. groupHeader1 groups on CenterID, repeats on each page and calls
        /// GroupHeader1Format. groupFooter1's page break is set in the start handler.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new System.Resources.ResourceManager(typeof(MembershipAdditionsReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtBowlerFullName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBowlerNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBowlerAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEveningPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonGender = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersoneID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.labelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblCurrentYearAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEveningPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersoneID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrentYearAverage)).BeginInit();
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
            this.txtBowlerFullName,
            this.txtBowlerNumber,
            this.txtBowlerAddress,
            this.txtEveningPhone,
            this.txtAge,
            this.txtPersonGender,
            this.txtAverage,
            this.txtPersoneID,
            this.textBox1,
            this.textBox2,
            this.textBox3});
            this.detail.Height = 0.221F;
            this.detail.Name = "detail";
            // 
            // txtBowlerFullName
            // 
            this.txtBowlerFullName.DataField = "BowlerName";
            this.txtBowlerFullName.Height = 0.2F;
            this.txtBowlerFullName.Left = 0.04F;
            this.txtBowlerFullName.Name = "txtBowlerFullName";
            this.txtBowlerFullName.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtBowlerFullName.Text = "txtBowlerFullName";
            this.txtBowlerFullName.Top = 0F;
            this.txtBowlerFullName.Width = 1.264F;
            // 
            // txtBowlerNumber
            // 
            this.txtBowlerNumber.DataField = "BowlerNumber";
            this.txtBowlerNumber.Height = 0.2F;
            this.txtBowlerNumber.Left = 1.374F;
            this.txtBowlerNumber.Name = "txtBowlerNumber";
            this.txtBowlerNumber.Text = "txtBowlerNumber";
            this.txtBowlerNumber.Top = 0F;
            this.txtBowlerNumber.Width = 0.7290001F;
            // 
            // txtBowlerAddress
            // 
            this.txtBowlerAddress.DataField = "BowlerAddress";
            this.txtBowlerAddress.Height = 0.2F;
            this.txtBowlerAddress.Left = 2.213F;
            this.txtBowlerAddress.Name = "txtBowlerAddress";
            this.txtBowlerAddress.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtBowlerAddress.Text = "txtBowlerAddress";
            this.txtBowlerAddress.Top = 0F;
            this.txtBowlerAddress.Width = 2.993F;
            // 
            // txtEveningPhone
            // 
            this.txtEveningPhone.DataField = "EveningPhone";
            this.txtEveningPhone.Height = 0.2F;
            this.txtEveningPhone.Left = 5.256999F;
            this.txtEveningPhone.Name = "txtEveningPhone";
            this.txtEveningPhone.Text = "txtEveningPhone";
            this.txtEveningPhone.Top = 2.086163E-07F;
            this.txtEveningPhone.Width = 0.8640003F;
            // 
            // txtAge
            // 
            this.txtAge.DataField = "Age";
            this.txtAge.Height = 0.2F;
            this.txtAge.Left = 7.045001F;
            this.txtAge.Name = "txtAge";
            this.txtAge.Style = "text-align: center";
            this.txtAge.Text = "txtAge";
            this.txtAge.Top = 0F;
            this.txtAge.Width = 0.31F;
            // 
            // txtPersonGender
            // 
            this.txtPersonGender.DataField = "Gender";
            this.txtPersonGender.Height = 0.2F;
            this.txtPersonGender.Left = 7.444992F;
            this.txtPersonGender.Name = "txtPersonGender";
            this.txtPersonGender.Style = "text-align: center";
            this.txtPersonGender.Text = "txtPersonGender";
            this.txtPersonGender.Top = 1.490116E-07F;
            this.txtPersonGender.Width = 0.4019994F;
            // 
            // txtAverage
            // 
            this.txtAverage.DataField = "Average";
            this.txtAverage.Height = 0.2F;
            this.txtAverage.Left = 7.897995F;
            this.txtAverage.Name = "txtAverage";
            this.txtAverage.Style = "text-align: right";
            this.txtAverage.Text = "txtAverage";
            this.txtAverage.Top = 2.980232E-08F;
            this.txtAverage.Width = 0.5269995F;
            // 
            // txtPersoneID
            // 
            this.txtPersoneID.DataField = "PersonID";
            this.txtPersoneID.Height = 0.2F;
            this.txtPersoneID.Left = 10.034F;
            this.txtPersoneID.Name = "txtPersoneID";
            this.txtPersoneID.Text = "txtPersoneID";
            this.txtPersoneID.Top = 0F;
            this.txtPersoneID.Visible = false;
            this.txtPersoneID.Width = 0.02999973F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Birthdate";
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 6.210999F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Text = "txtEveningPhone";
            this.textBox1.Top = 0.01F;
            this.textBox1.Width = 0.7440001F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "Abbreviation";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 8.538F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Text = "txtEveningPhone";
            this.textBox2.Top = 0.01F;
            this.textBox2.Width = 0.7140004F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "SanctionNo";
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 9.347F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Text = "txtEveningPhone";
            this.textBox3.Top = 0.021F;
            this.textBox3.Width = 0.5639998F;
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
            this.labelName,
            this.line2,
            this.line3,
            this.line5,
            this.line4,
            this.line7,
            this.label1,
            this.label2,
            this.label4,
            this.label5,
            this.label7,
            this.line10,
            this.line6,
            this.label3,
            this.line11,
            this.line8,
            this.label6,
            this.line9,
            this.label8,
            this.lblCurrentYearAverage});
            this.groupHeader1.DataField = "CenterID";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeader1.Height = 0.5370001F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.groupHeader1.Format += new System.EventHandler(this.GroupHeader1Format);
            // 
            // labelName
            // 
            this.labelName.Height = 0.2F;
            this.labelName.HyperLink = null;
            this.labelName.Left = 0.04F;
            this.labelName.Name = "labelName";
            this.labelName.Style = "font-family: Times New Roman; font-weight: bold";
            this.labelName.Text = "Bowler Name";
            this.labelName.Top = 0.323F;
            this.labelName.Width = 1.264F;
            // 
            // line2
            // 
            this.line2.Height = 1.788139E-07F;
            this.line2.Left = 1.384F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.505F;
            this.line2.Width = 0.754999F;
            this.line2.X1 = 1.384F;
            this.line2.X2 = 2.138999F;
            this.line2.Y1 = 0.505F;
            this.line2.Y2 = 0.5050002F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.04F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.505F;
            this.line3.Width = 1.264F;
            this.line3.X1 = 0.04F;
            this.line3.X2 = 1.304F;
            this.line3.Y1 = 0.505F;
            this.line3.Y2 = 0.505F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 2.203F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.505F;
            this.line5.Width = 3.000011F;
            this.line5.X1 = 2.203F;
            this.line5.X2 = 5.203011F;
            this.line5.Y1 = 0.505F;
            this.line5.Y2 = 0.505F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 7.045001F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.505F;
            this.line4.Width = 0.3299952F;
            this.line4.X1 = 7.045001F;
            this.line4.X2 = 7.374996F;
            this.line4.Y1 = 0.505F;
            this.line4.Y2 = 0.505F;
            // 
            // line7
            // 
            this.line7.Height = 1.192093E-07F;
            this.line7.Left = 5.278999F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.505F;
            this.line7.Width = 0.8820033F;
            this.line7.X1 = 5.278999F;
            this.line7.X2 = 6.161003F;
            this.line7.Y1 = 0.505F;
            this.line7.Y2 = 0.5050001F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 1.374F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Times New Roman; font-weight: bold";
            this.label1.Text = "Number";
            this.label1.Top = 0.3370001F;
            this.label1.Width = 0.7589998F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 2.213F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Times New Roman; font-weight: bold";
            this.label2.Text = "Address";
            this.label2.Top = 0.337F;
            this.label2.Width = 2.995F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 5.256999F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Times New Roman; font-weight: bold";
            this.label4.Text = "Phone";
            this.label4.Top = 0.333F;
            this.label4.Width = 0.8640003F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 7.034999F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Times New Roman; font-weight: bold; text-align: center";
            this.label5.Text = "Age";
            this.label5.Top = 0.327F;
            this.label5.Width = 0.3400008F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 7.460992F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Times New Roman; font-weight: bold; text-align: center";
            this.label7.Text = "M / F";
            this.label7.Top = 0.3270001F;
            this.label7.Width = 0.3700004F;
            // 
            // line10
            // 
            this.line10.Height = 1.192093E-07F;
            this.line10.Left = 7.464002F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.505F;
            this.line10.Width = 0.3769798F;
            this.line10.X1 = 7.464002F;
            this.line10.X2 = 7.840981F;
            this.line10.Y1 = 0.505F;
            this.line10.Y2 = 0.5050001F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 6.221F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.501F;
            this.line6.Width = 0.7220039F;
            this.line6.X1 = 6.221F;
            this.line6.X2 = 6.943004F;
            this.line6.Y1 = 0.501F;
            this.line6.Y2 = 0.501F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 6.210999F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Times New Roman; font-weight: bold";
            this.label3.Text = "Birthdate";
            this.label3.Top = 0.329F;
            this.label3.Width = 0.7140002F;
            // 
            // line11
            // 
            this.line11.Height = 0F;
            this.line11.Left = 7.898F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.505F;
            this.line11.Width = 0.5239935F;
            this.line11.X1 = 7.898F;
            this.line11.X2 = 8.421993F;
            this.line11.Y1 = 0.505F;
            this.line11.Y2 = 0.505F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 8.588F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.503F;
            this.line8.Width = 0.6799927F;
            this.line8.X1 = 8.588F;
            this.line8.X2 = 9.267993F;
            this.line8.Y1 = 0.503F;
            this.line8.Y2 = 0.503F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 8.538F;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Times New Roman; font-weight: bold; text-align: center";
            this.label6.Text = "Membership";
            this.label6.Top = 0.325F;
            this.label6.Width = 0.7299997F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 9.347F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.503F;
            this.line9.Width = 0.5299931F;
            this.line9.X1 = 9.347F;
            this.line9.X2 = 9.876993F;
            this.line9.Y1 = 0.503F;
            this.line9.Y2 = 0.503F;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 9.347F;
            this.label8.Name = "label8";
            this.label8.Style = "font-family: Times New Roman; font-weight: bold; text-align: left";
            this.label8.Text = "League";
            this.label8.Top = 0.325F;
            this.label8.Width = 0.5300009F;
            // 
            // lblCurrentYearAverage
            // 
            this.lblCurrentYearAverage.Height = 0.468F;
            this.lblCurrentYearAverage.HyperLink = null;
            this.lblCurrentYearAverage.Left = 7.832F;
            this.lblCurrentYearAverage.Name = "lblCurrentYearAverage";
            this.lblCurrentYearAverage.Style = "font-family: Times New Roman; font-weight: bold; text-align: center; vertical-ali" +
    "gn: bottom";
            this.lblCurrentYearAverage.Text = "Book\r\nAverage";
            this.lblCurrentYearAverage.Top = 0.035F;
            this.lblCurrentYearAverage.Width = 0.6339989F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.34375F;
            this.groupFooter1.Name = "groupFooter1";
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
            // MembershipAdditionsReport
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color" +
                        ": Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
                        "e: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEveningPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersoneID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrentYearAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion



        /// <summary>
        /// Designer controls created in InitializeComponent. lblCurrentYearAverage is the only
        /// label whose text changes at run time.
        /// </summary>
        private PageHeader pageHeader = null;
        private Detail detail = null;
        private TextBox txtBowlerFullName;
        private TextBox txtBowlerNumber;
        private TextBox txtBowlerAddress;
        private TextBox txtEveningPhone;
        private TextBox txtAge;
        private TextBox txtPersonGender;
        private TextBox txtAverage;
        private TextBox txtPersoneID;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;

        private PageFooter pageFooter = null;
        private Line line1 = null;
        private GroupHeader groupHeader1 = null;
        private GroupFooter groupFooter1 = null;
        private Label labelName;
        private Line line2;
        private Line line3;
        private Line line5;
        private Line line4;
        private Line line7;
        private ReportHeader reportHeader1 = null;
        private ReportFooter reportFooter1 = null;
        private Label label1;
        private Label label2;
        private Label label4;
        private Label label5;
        private Label label7;
        private Line line10;
        private Line line11;
        private Line line6;
        private Label label3;
        private Line line8;
        private Line line9;
        private Label label6;
        private Label label8;
        private Label lblCurrentYearAverage;
    }

}
