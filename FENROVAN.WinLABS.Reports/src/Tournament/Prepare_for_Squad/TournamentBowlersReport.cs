/*
 * Produces a landscape list of the bowlers entered in the tournament now in session. Each row
 * shows the bowler's address, entry, roster place, average, singles handicap, squad choice per
 * event kind and a paid-fee flag. The constructor builds two filters, sets the report options and
 * registers both filters in ReportFilters. When the report runs, ReportStart reads the criteria
 * text, applies the page setup, loads the header, binds the data and loads the footer, in that
 * order. LoadData joins the filters' WHERE conditions with a fixed select list, FROM text and the
 * one sort key, and sets the result as the DataSource. The detail text boxes then pick up the
 * query aliases through their DataField names.
 */
using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.FiltersData;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad
{
    /// <summary>
    /// Summary description for TournamentBowlersReport.
    /// </summary>
    [ReportInfo(RootCategory = "Tournament", ReportCategory = "Prepare for Squad", ReportName = "Tournament Bowlers", ReportPath = "FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.TournamentBowlersReport", Title = "Tournament Bowlers", SortOrder = 0, Status = ReportStatus.Active)]
    public class TournamentBowlersReport : ReportBase
    {
        /// <summary>
        /// Both filters are created once per report instance. Whatever the user sets on them is
        /// read twice on each run: once for the selection criteria text and once for the WHERE
        /// clause.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;
        private readonly BowlerFilter _bowlerFilter;
        /// <summary>
        /// Supplied by the caller and used only to build the selection criteria display list.
        /// </summary>
        private readonly IBowlerFilterQueryService _bowlerFilterQueryService;

        /// <summary>
        /// The filters must exist before InitializeReport runs, because InitializeReport configures
        /// them and adds them to ReportFilters.
        /// </summary>
        public TournamentBowlersReport(string connectionString, IBowlerFilterQueryService bowlerFilterQueryService)
        {
            // This must come first because it creates pageHeader and pageFooter, which the
            // ReportStart handler passes to LoadHeader and LoadFooter. It also assigns a
            // design-time DataSource that LoadData later replaces.
            InitializeComponent();
            // The handler only runs when the report runs, so by then the filters added in
            // InitializeReport carry the user's choices.
            ReportStart += TournamentBowlersReportReportStart;

            // Only the tournament in session is offered. Divisions, events and squads are hidden
            // below because the query ignores them.
            _tournamentFilter = new TournamentFilter(TournamentFilterMode.TournamentInSession, TournamentFilterMode.None);
            // The filter is built for tournament bowlers; InitializeBowlerFilter then decides
            // which of its options are shown.
            _bowlerFilter = new BowlerFilter(BowlerFilterType.TournamentBowler);
            _bowlerFilterQueryService = bowlerFilterQueryService;
            // This stores ConnectionString, which LoadData needs when ReportStart fires.
            InitializeReport(connectionString);
        }

        /// <summary>
        /// The selection criteria are read first, then the page settings are applied before the
        /// header is loaded. The data is loaded last, on ReportStart, so it reflects the filters as
        /// set when the report runs.
        /// </summary>
        void TournamentBowlersReportReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();
            // The designer sets 8.5 by 11 paper with a PrintWidth of 10.28125 in. Landscape is
            // what gives the columns, which end near 10.18 in, room to fit.
            LoadPageSettings(PageOrientation.Landscape, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(pageHeader);
            LoadData();
            // The 0f height matches the zero-height pageFooter set in InitializeComponent.
            LoadFooter(pageFooter, 0f);
        }
      
        /// <summary>
        /// The sort options are set before the filters are added. LoadData later reads
        /// ReportOption.SortOption.Key, which needs the list filled here.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();

            // The tournament filter is added first, so its conditions lead the WHERE list in
            // LoadData.
            InitializeTournamentFilter();
            InitializeBowlerFilter();
        }

        /// <summary>
        /// Limits the tournament filter to choosing the tournament and registers it in
        /// ReportFilters.
        /// </summary>
        private void InitializeTournamentFilter()
        {
            _tournamentFilter.ShowDivisions = false;
            _tournamentFilter.ShowEvents = false;
            _tournamentFilter.ShowSquads = false;
           
            // This repeats the setting in LoadReportOptions so the subtitle stays hidden after the
            // filter is added.
            ReportOption.ShowSubTitle = false;
            ReportFilters.Add(_tournamentFilter);
        }

        /// <summary>
        /// Picks which bowler criteria the user can set. Bowling year is hidden, while one-or-all
        /// selection, status, gender, ages, birthday and the unpaid, opted-out, suspended and
        /// deceased options are offered.
        /// </summary>
        private void InitializeBowlerFilter()
        {
            _bowlerFilter.ShowBowlingYear = false;
            _bowlerFilter.ShowOneBowlerOrMember = true;
            _bowlerFilter.ShowAllBowlersOrMembers = true;
            _bowlerFilter.ShowStatus = true;
            _bowlerFilter.ShowGender = true;
            _bowlerFilter.ShowAges = true;
            _bowlerFilter.ShowBirthday = true;
            _bowlerFilter.ShowUnpaid = true;
            _bowlerFilter.ShowOptedOut = true;
            _bowlerFilter.ShowSuspended = true;
            _bowlerFilter.ShowDeceased = true;
            // With this set, the bowler filter starts out covering all bowlers rather than one.
            _bowlerFilter.UseAllBowlersOrMembers = true;

            // The filter is added after the tournament filter, matching the order in which
            // LoadData appends its conditions.
            ReportFilters.Add(_bowlerFilter);
        }

        /// <summary>
        /// Builds one SELECT and binds its rows. SHcp uses the bowler's singles division base and
        /// percentage. If there is none, it uses the session's singles division that matches the
        /// bowler's age (hours since birth divided by 8766), gender and average, where a zero bound
        /// means open. The value is truncated by ROUND(x,0,1). For example, base 200, percentage
        /// 0.8 and average 187 give (200-187)*0.8 = 10.4, which prints as 10. If that product is
        /// NULL or not above zero, the shared doubles division is used when its base exceeds the
        /// average; otherwise SHcp is 0. AE prints 'No' unless a type 'B' fee sum is positive.
        /// </summary>
        private void LoadData()
        {
        
			// Every selected value comes from the left joins below, so a bowler with no team,
			// doubles or singles placement still gets a row with NULL in Team, Dbls and Sngls. The
			// aliases must match the DataField names set on the detail text boxes, or those
			// columns print blank.
			var selectList = new List<string> {
			  "p.LastName + ', ' + p.FirstName + ' '  +ISNULL(p.MiddleInit,'') as Name",
              "CAST(p.NationalIDPrefix as varchar)+'-'+CAST(p.NationalIDSuffix as varchar) as NationalID",
                "p.Address1 as [Address]",
                "p.City+', '+p.State+' '+p.Zip as CityStateZip",
                "te.EntryNumber",
                "rp.Lineup as Roster",
                "rp.EnteringAverage as Average",
                "TeamEVent.ChoiceNumber  as Team",
                "DoubleEvent.ChoiceNumber as Dbls",
                "SinglesEvent.ChoiceNumber as Sngls",
                "CASE WHEN ((ISNULL(SinglesEvent.HandicapBaseAverage,trnSingleDivs.HandicapBaseAverage)-rp.EnteringAverage)* ISNULL(SinglesEvent.HandicapPercentage,trnSingleDivs.HandicapPercentage ) ) >0 THEN ROUND( (ISNULL(SinglesEvent.HandicapBaseAverage,trnSingleDivs.HandicapBaseAverage)-rp.EnteringAverage)* ISNULL(SinglesEvent.HandicapPercentage,trnSingleDivs.HandicapPercentage ),0,1) WHEN ( SharedDoubleEvent.HandicapBaseAverage > rp.EnteringAverage ) THEN  ROUND( ((SharedDoubleEvent.HandicapBaseAverage -rp.EnteringAverage ) * SharedDoubleEvent.HandicapPercentage ),0,1) ELSE 0 END AS SHcp",                
				"SinglesEvent.HandicapBaseAverage  as SHandicapBaseAverage",
				"SinglesEvent.HandicapPercentage   as STHandicapPercentage",
                "CASE WHEN (AE.PaidHandicappedFee>0) OR (AE.PaidScratchFee>0) THEN ' ' ELSE 'No' END  AS AE "

            };

            // The tournament criteria come first and the bowler criteria are appended after them.
            // Both become the WHERE clause, so the in-session tournament limit always applies.
            var whereClauseFilterList = _tournamentFilter.GetFilterList();
            // Passing false to GetFilterList changes what the bowler filter produces; keep it the
            // same as the other tournament bowler reports.
            whereClauseFilterList.AddRange(_bowlerFilter.GetFilterList(false));

			// The key is passed verbatim as the ORDER BY text, so it must stay valid SQL against
			// the alias p used in the FROM clause.
			var orderbyClauseList = new List<string>();
			// There is only one sort option (last name, then first name), so the ORDER BY is
			// always by bowler name.
			orderbyClauseList.Add(ReportOption.SortOption.Key);

            // The TeamEvent derived table takes type 'A' events with four or five players per
            // team, DoubleEvent takes two and SinglesEvent takes one. Each is keyed on person and
            // entry, so a bowler placed on more than one squad of the same kind yields more than
            // one report row.
            QueryHelper.Load(selectList, 
				@"from person p 
					inner join TrnRosterParticipant rp on rp.PersonID = p.ID 
					inner join TrnEntry te on te.id = rp.TrnEntryID 
					inner join OBSession s
						on  s.ID =  te.OBSessionID 
					inner join OrganizedBowling ob
						on  ob.ID =  s.OrganizedBowlingID 
			    left join BowlerMembership bm on bm.ID= p.PrimaryMembershipID
				left join (
SELECT Person.ID as PersonID, TrnEntry.ID as TrnEntryID,TrnSquad.ChoiceNumber,TrnDivision.HandicapBaseAverage,TrnDivision.HandicapPercentage FROM (((TrnEvent INNER JOIN TrnSquad ON TrnEvent.ID = TrnSquad.TrnEventID) INNER JOIN TrnTeam ON TrnSquad.ID = TrnTeam.TrnSquadID INNER JOIN TrnDivision ON TrnDivision.ID = TrnTeam.HandicappedDivisionID)  INNER JOIN ((Person INNER JOIN TrnRosterParticipant ON Person.ID = TrnRosterParticipant.PersonID) INNER JOIN TrnTeamParticipant ON TrnRosterParticipant.ID = TrnTeamParticipant.TrnRosterParticipantID) ON TrnTeam.ID = TrnTeamParticipant.TrnTeamID) INNER JOIN TrnEntry ON TrnTeam.TrnEntryID = TrnEntry.ID WHERE TrnEvent.Type='A' AND (TrnEvent.PlayersPerTeam=5 OR TrnEvent.PlayersPerTeam=4)) TeamEvent on TeamEvent.PersonID = p.ID and TeamEvent.TrnEntryID= te.ID
 left join (
SELECT distinct p.id as PersonID,te.id as EntryID,sq.ChoiceNumber,TrnDivision.HandicapBaseAverage,TrnDivision.HandicapPercentage,t.HandicappedDivisionID,e.id as EventID  FROM (((TrnEvent e INNER JOIN TrnSquad sq ON e.ID = sq.TrnEventID) INNER JOIN TrnTeam t ON sq.ID = t.TrnSquadID INNER JOIN TrnDivision ON TrnDivision.ID = t.HandicappedDivisionID  and  TrnDivision.TrnEventID = e.id ) INNER JOIN (Person p INNER JOIN TrnRosterParticipant rp ON p.ID = rp.PersonID INNER JOIN TrnTeamParticipant tp ON rp.ID = tp.TrnRosterParticipantID) ON t.ID = tp.TrnTeamID )	INNER JOIN TrnEntry te ON t.TrnEntryID = te.ID WHERE e.Type='A' AND e.PlayersPerTeam=2 ) DoubleEvent on DoubleEvent.PersonID = p.ID and DoubleEvent.EntryID = te.ID
left join (
SELECT person.id as PersonID,TrnEntry.ID as TrnEntryID, TrnSquad.ChoiceNumber,TrnDivision.HandicapBaseAverage,TrnDivision.HandicapPercentage FROM (((TrnEvent INNER JOIN TrnSquad ON TrnEvent.ID = TrnSquad.TrnEventID) INNER JOIN TrnTeam ON TrnSquad.ID = TrnTeam.TrnSquadID INNER JOIN TrnDivision ON TrnDivision.ID = TrnTeam.HandicappedDivisionID) INNER JOIN ((Person INNER JOIN TrnRosterParticipant ON Person.ID = TrnRosterParticipant.PersonID) INNER JOIN TrnTeamParticipant ON TrnRosterParticipant.ID = TrnTeamParticipant.TrnRosterParticipantID) ON TrnTeam.ID = TrnTeamParticipant.TrnTeamID) INNER JOIN TrnEntry ON TrnTeam.TrnEntryID = TrnEntry.ID WHERE TrnEvent.Type='A' AND TrnEvent.PlayersPerTeam=1) SinglesEvent on SinglesEvent.PersonID = p.ID and SinglesEvent.TrnEntryID = te.ID
left join (
Select  tde.obsessionID,tde.PlayersPerTEam, td.HandicapBaseAverage,td.HandicapPercentage,td.RequiredGender,td.MinimumEnteringAvg,td.MaximumEnteringAvg,td.MinimumAge,td.MaximumAge 
From TrnDivision td inner join TrnEvent tde on tde.id = td.TrnEventID where tde.[Type]='A' and td.[type]='A' and tde.PlayersPerTEam=1 ) trnSingleDivs on trnSingleDivs.OBSessionID = s.ID and DATEDIFF(hour,p.Birthdate ,GETDATE())/8766 between ISNULL(nullif(trnSingleDivs.MinimumAge,0),0) and ISNULL(nullif(trnSingleDivs.MaximumAge,0),130) and ( p.Gender = trnSingleDivs.RequiredGender or  trnSingleDivs.RequiredGender in (' ','N','B')  ) and rp.EnteringAverage between ISNULL(nullif(trnSingleDivs.MinimumEnteringAvg,0),0) and ISNULL(nullif(MaximumEnteringAvg,0),300) 
left join (SELECT TrnEntry.ID as TrnEntryID,Person.ID as PersonID, SUM(CAST(TrnTeam.PaidHandicappedFee as INT) ) as PaidHandicappedFee, SUM(CAST(TrnTeam.PaidScratchFee as INT) ) as PaidScratchFee FROM ( TrnEntry INNER JOIN (TrnTeam INNER JOIN TrnEvent ON TrnTeam.TrnEventID = TrnEvent.ID) ON TrnEntry.ID = TrnTeam.TrnEntryID) INNER JOIN ((Person INNER JOIN TrnRosterParticipant ON Person.ID = TrnRosterParticipant.PersonID) INNER JOIN TrnTeamParticipant ON TrnRosterParticipant.ID = TrnTeamParticipant.TrnRosterParticipantID) ON TrnTeam.ID = TrnTeamParticipant.TrnTeamID WHERE TrnEvent.Type='B' AND (TrnTeam.PaidHandicappedFee=1 OR TrnTeam.PaidScratchFee=1) GROUP BY TrnEntry.ID, Person.ID) as AE on AE.PersonID = p.ID and AE.TrnEntryID = te.ID
left join (
select  e.ID  as SinglEventID,SharedEvent.ID  as DoubleEventID,  d.HandicapBaseAverage,d.HandicapPercentage ,d.ID as DivisionID from TrnEvent e inner join TrnEvent SharedEvent on SharedEvent.ID = e.SquadsSharedWithEventID  inner join TrnDivision d on d.TrnEventID  = e.ID and d.Type ='A' ) SharedDoubleEvent on SharedDoubleEvent.DoubleEventID  = DoubleEvent.EventID"

                , whereClauseFilterList, orderbyClauseList);

			// The query built here replaces the design-time data source set in
			// InitializeComponent. Because it runs on ReportStart, the filter values chosen in the
			// UI are the ones used.
			DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        /// <summary>
        /// Called from InitializeReport before either filter is added.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            // Turns on printing of the list that GetSelectionCriteriaDisplay fills at ReportStart.
            ReportOption.ShowSelectionCriteria = true;
            ReportOption.ShowSubTitle = false;
        }

        private void LoadSortOptions()
        {
            // Each pair is an ORDER BY fragment and its display text. With a single entry,
            // LoadData always sorts by last name, then first name.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                                           {
                                               new KeyValuePair<string, string>("p.LastName,p.FirstName ",
                                                                                "Bowler Name")                                            };
        }

        private void GetSelectionCriteriaDisplay()
        {
            // The service builds the criteria text from both filters, so it must run after the
            // user has set them.
            ReportOption.SelectionCriteriaDisplayList =
                _bowlerFilterQueryService.GetSelectionCriteriaDisplayList(_tournamentFilter, _bowlerFilter);
        }

    

   

        #region ActiveReport Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// pageHeader is handed to LoadHeader and pageFooter to LoadFooter at ReportStart. The
        /// column labels live in groupHeader1, not in the page header.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNationalID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCSZ;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEntry;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRoster;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblNationalID;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAddress;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCSZ;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEntry;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRoster;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAvg;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAvg;
        /// <summary>
        /// groupHeader1 holds every column label. With RepeatStyle.OnPage set in
        /// InitializeComponent, the labels repeat at the top of each page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTeam;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTeam;
        /// <summary>
        /// textBox1 is the doubles column, bound to the Dbls alias and placed under lblDouble.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDouble;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSngls;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSnlgs;
        /// <summary>
        /// Bound to the SHcp alias, so it shows the singles handicap computed in the query.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHcp;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHcp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAE;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAE;
       

        /// <summary>
        /// Lays out the page header, group header, detail and footer sections in inches. Each label
        /// shares its Left offset with its text box to keep the columns aligned, for example 1.854
        /// for National ID and 9.47 for Sngls. The SQL data source loaded from resources is only a
        /// design-time default; LoadData replaces it on every run.
        /// </summary>
        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TournamentBowlersReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.lblName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNationalID = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAddress = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblCSZ = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblEntry = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblRoster = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAvg = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNationalID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCSZ = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEntry = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRoster = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAvg = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTeam = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSngls = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHcp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAE = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.lblTeam = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDouble = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSnlgs = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblHcp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAE = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNationalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCSZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRoster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCSZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSngls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDouble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSnlgs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0.375F;
            this.pageHeader.Name = "pageHeader";
            // 
            // lblName
            // 
            this.lblName.Height = 0.2F;
            this.lblName.HyperLink = null;
            this.lblName.Left = 0F;
            this.lblName.Name = "lblName";
            this.lblName.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.lblName.Text = "Name";
            this.lblName.Top = 0.05F;
            this.lblName.Width = 1F;
            // 
            // lblNationalID
            // 
            this.lblNationalID.Height = 0.2F;
            this.lblNationalID.HyperLink = null;
            this.lblNationalID.Left = 1.854F;
            this.lblNationalID.Name = "lblNationalID";
            this.lblNationalID.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.lblNationalID.Text = "National ID";
            this.lblNationalID.Top = 0.05F;
            this.lblNationalID.Width = 1F;
            // 
            // lblAddress
            // 
            this.lblAddress.Height = 0.2F;
            this.lblAddress.HyperLink = null;
            this.lblAddress.Left = 2.916F;
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.lblAddress.Text = "Address";
            this.lblAddress.Top = 0.05F;
            this.lblAddress.Width = 1F;
            // 
            // lblCSZ
            // 
            this.lblCSZ.Height = 0.2F;
            this.lblCSZ.HyperLink = null;
            this.lblCSZ.Left = 4.948F;
            this.lblCSZ.Name = "lblCSZ";
            this.lblCSZ.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.lblCSZ.Text = "City, State ZIP";
            this.lblCSZ.Top = 0.05F;
            this.lblCSZ.Width = 1F;
            // 
            // lblEntry
            // 
            this.lblEntry.Height = 0.2F;
            this.lblEntry.HyperLink = null;
            this.lblEntry.Left = 6.979001F;
            this.lblEntry.Name = "lblEntry";
            this.lblEntry.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.lblEntry.Text = "Entry";
            this.lblEntry.Top = 0.05F;
            this.lblEntry.Width = 0.3849998F;
            // 
            // lblRoster
            // 
            this.lblRoster.Height = 0.2F;
            this.lblRoster.HyperLink = null;
            this.lblRoster.Left = 7.434F;
            this.lblRoster.Name = "lblRoster";
            this.lblRoster.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.lblRoster.Text = "Roster";
            this.lblRoster.Top = 0.05F;
            this.lblRoster.Width = 0.5029998F;
            // 
            // lblAvg
            // 
            this.lblAvg.Height = 0.2F;
            this.lblAvg.HyperLink = null;
            this.lblAvg.Left = 7.947002F;
            this.lblAvg.Name = "lblAvg";
            this.lblAvg.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.lblAvg.Text = "Avg";
            this.lblAvg.Top = 0.05F;
            this.lblAvg.Width = 0.3019996F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtName,
            this.txtNationalID,
            this.txtAddress,
            this.txtCSZ,
            this.txtEntry,
            this.txtRoster,
            this.txtAvg,
            this.txtTeam,
            this.textBox1,
            this.txtSngls,
            this.txtHcp,
            this.txtAE});
            this.detail.Height = 0.2291667F;
            this.detail.Name = "detail";
            // 
            // txtName
            // 
            this.txtName.DataField = "Name";
            this.txtName.Height = 0.2F;
            this.txtName.Left = 0F;
            this.txtName.Name = "txtName";
            this.txtName.Text = "txtName";
            this.txtName.Top = 0F;
            this.txtName.Width = 1.782F;
            // 
            // txtNationalID
            // 
            this.txtNationalID.DataField = "NationalID";
            this.txtNationalID.Height = 0.2F;
            this.txtNationalID.Left = 1.854F;
            this.txtNationalID.Name = "txtNationalID";
            this.txtNationalID.Text = "txtNationalID";
            this.txtNationalID.Top = 0F;
            this.txtNationalID.Width = 1F;
            // 
            // txtAddress
            // 
            this.txtAddress.DataField = "Address";
            this.txtAddress.Height = 0.2F;
            this.txtAddress.Left = 2.916F;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Text = "ttxtAddress";
            this.txtAddress.Top = 0F;
            this.txtAddress.Width = 1.948F;
            // 
            // txtCSZ
            // 
            this.txtCSZ.DataField = "CityStateZip";
            this.txtCSZ.Height = 0.2F;
            this.txtCSZ.Left = 4.948F;
            this.txtCSZ.Name = "txtCSZ";
            this.txtCSZ.Text = "txtCSZ";
            this.txtCSZ.Top = 0F;
            this.txtCSZ.Width = 2.031F;
            // 
            // txtEntry
            // 
            this.txtEntry.DataField = "EntryNumber";
            this.txtEntry.DistinctField = "";
            this.txtEntry.Height = 0.2F;
            this.txtEntry.Left = 6.979001F;
            this.txtEntry.Name = "txtEntry";
            this.txtEntry.Style = "color: Black; text-align: right";
            this.txtEntry.SummaryGroup = "";
            this.txtEntry.Text = "txtEntry";
            this.txtEntry.Top = 0F;
            this.txtEntry.Width = 0.3850005F;
            // 
            // txtRoster
            // 
            this.txtRoster.DataField = "Roster";
            this.txtRoster.DistinctField = "";
            this.txtRoster.Height = 0.2F;
            this.txtRoster.Left = 7.496999F;
            this.txtRoster.Name = "txtRoster";
            this.txtRoster.Style = "color: Black; text-align: right";
            this.txtRoster.SummaryGroup = "";
            this.txtRoster.Text = "txtRoster";
            this.txtRoster.Top = 0F;
            this.txtRoster.Width = 0.3120002F;
            // 
            // txtAvg
            // 
            this.txtAvg.DataField = "Average";
            this.txtAvg.DistinctField = "";
            this.txtAvg.Height = 0.2F;
            this.txtAvg.Left = 7.937F;
            this.txtAvg.Name = "txtAvg";
            this.txtAvg.Style = "color: Black; text-align: right";
            this.txtAvg.SummaryGroup = "";
            this.txtAvg.Text = "txtAvg";
            this.txtAvg.Top = 0F;
            this.txtAvg.Width = 0.3120003F;
            // 
            // txtTeam
            // 
            this.txtTeam.DataField = "Team";
            this.txtTeam.DistinctField = "";
            this.txtTeam.Height = 0.2F;
            this.txtTeam.Left = 8.761F;
            this.txtTeam.Name = "txtTeam";
            this.txtTeam.Style = "color: Black; text-align: right";
            this.txtTeam.SummaryGroup = "";
            this.txtTeam.Text = "txtTeam";
            this.txtTeam.Top = 0F;
            this.txtTeam.Width = 0.2400007F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Dbls";
            this.textBox1.DistinctField = "";
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 9.126F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "color: Black; text-align: right";
            this.textBox1.SummaryGroup = "";
            this.textBox1.Text = "textBox1";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.3439999F;
            // 
            // txtSngls
            // 
            this.txtSngls.DataField = "Sngls";
            this.txtSngls.DistinctField = "";
            this.txtSngls.Height = 0.2F;
            this.txtSngls.Left = 9.47F;
            this.txtSngls.Name = "txtSngls";
            this.txtSngls.Style = "color: Black; text-align: right";
            this.txtSngls.SummaryGroup = "";
            this.txtSngls.Text = "textBox2";
            this.txtSngls.Top = 0F;
            this.txtSngls.Width = 0.3439999F;
            // 
            // txtHcp
            // 
            this.txtHcp.DataField = "SHcp";
            this.txtHcp.DistinctField = "";
            this.txtHcp.Height = 0.2F;
            this.txtHcp.Left = 8.303F;
            this.txtHcp.Name = "txtHcp";
            this.txtHcp.Style = "color: Black; text-align: right";
            this.txtHcp.SummaryGroup = "";
            this.txtHcp.Text = "textBox2";
            this.txtHcp.Top = 0F;
            this.txtHcp.Width = 0.2919998F;
            // 
            // txtAE
            // 
            this.txtAE.DataField = "AE";
            this.txtAE.Height = 0.2F;
            this.txtAE.Left = 9.875F;
            this.txtAE.Name = "txtAE";
            this.txtAE.Text = "txtAE";
            this.txtAE.Top = 0F;
            this.txtAE.Width = 0.302F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblName,
            this.lblNationalID,
            this.lblAddress,
            this.lblCSZ,
            this.lblEntry,
            this.lblRoster,
            this.lblAvg,
            this.lblTeam,
            this.lblDouble,
            this.lblSnlgs,
            this.lblHcp,
            this.lblAE});
            this.groupHeader1.Height = 0.3125F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // lblTeam
            // 
            this.lblTeam.Height = 0.2F;
            this.lblTeam.HyperLink = null;
            this.lblTeam.Left = 8.657001F;
            this.lblTeam.Name = "lblTeam";
            this.lblTeam.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.lblTeam.Text = "Team";
            this.lblTeam.Top = 0.05F;
            this.lblTeam.Width = 0.3959999F;
            // 
            // lblDouble
            // 
            this.lblDouble.Height = 0.2F;
            this.lblDouble.HyperLink = null;
            this.lblDouble.Left = 9.126F;
            this.lblDouble.Name = "lblDouble";
            this.lblDouble.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.lblDouble.Text = "Dbls";
            this.lblDouble.Top = 0.05F;
            this.lblDouble.Width = 0.3439999F;
            // 
            // lblSnlgs
            // 
            this.lblSnlgs.Height = 0.2F;
            this.lblSnlgs.HyperLink = null;
            this.lblSnlgs.Left = 9.47F;
            this.lblSnlgs.Name = "lblSnlgs";
            this.lblSnlgs.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.lblSnlgs.Text = "Sngls";
            this.lblSnlgs.Top = 0.05F;
            this.lblSnlgs.Width = 0.3439999F;
            // 
            // lblHcp
            // 
            this.lblHcp.Height = 0.2F;
            this.lblHcp.HyperLink = null;
            this.lblHcp.Left = 8.303F;
            this.lblHcp.Name = "lblHcp";
            this.lblHcp.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.lblHcp.Text = "Hcp";
            this.lblHcp.Top = 0.05F;
            this.lblHcp.Width = 0.3439999F;
            // 
            // lblAE
            // 
            this.lblAE.Height = 0.2F;
            this.lblAE.HyperLink = null;
            this.lblAE.Left = 9.875F;
            this.lblAE.Name = "lblAE";
            this.lblAE.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.lblAE.Text = "AE";
            this.lblAE.Top = 0.05F;
            this.lblAE.Width = 0.3019996F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Name = "groupFooter1";
            // 
            // TournamentBowlersReport
            // 
            this.MasterReport = false;
            sqlDBDataSource1.ConnectionString = "data source=.\\SQLEXPRESS2012;initial catalog=Sample Bowling Association;integrated security=SSP" +
    "I;persist security info=False";
            sqlDBDataSource1.SQL = resources.GetString("sqlDBDataSource1.SQL");
            this.DataSource = sqlDBDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.28125F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
                        "t-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
                        "e: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNationalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCSZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRoster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCSZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSngls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDouble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSnlgs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

         

      

        #endregion
    }
}
