/*
 * Builds the recap-sheet subreport for one team entry. The constructor stores the tournament
 * filter and report options. LoadData then sends a select list, a FROM clause, WHERE filters and a
 * GROUP BY list to the base class's LoadData. Along the way the two Configure helpers read the
 * stored filter and options to choose the home-line text and the sort column. InitializeComponent
 * lays out the team header, the per-bowler detail and the team footer, which bind to the query's
 * column aliases by name. Renaming an alias in the SQL therefore requires renaming the matching
 * DataField.
 */
using System;
using System.Collections.Generic;

using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.MinorsForm
{
    /// <summary>
    /// This is one recap-sheet section. The team header is grouped on TeamID, and the bowler rows
    /// are grouped on LineupOrder, so rows must arrive ordered by team and then by lineup.
    /// </summary>
    public class MinorsFormLinkedEventSubReport : SubReportBase
    {
        /// <summary>
        /// The exact option text that switches the SortOrder column from starting lane to entry
        /// number.
        /// </summary>
        private const string EntryNumberSortOrder = "Event, Squad, Entry Number";

        /// <summary>
        /// Read only by ConfigureContactCityState, whose CityOrigin flag picks which home line the
        /// header shows.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;
        /// <summary>
        /// Read only by ConfigureSortOrderField, through SortOption.Value.
        /// </summary>
        private readonly ReportOptions _reportOptions;

        /// <summary>
        /// The filter and options are stored before InitializeComponent, because LoadData reads
        /// them later to build the query.
        /// </summary>
        public MinorsFormLinkedEventSubReport(string connectionString, 
                                              TournamentFilter tournamentFilter,
                                              ReportOptions reportOptions) : base(connectionString)
        {
            _tournamentFilter = tournamentFilter;
            _reportOptions = reportOptions;

            InitializeComponent();
        }

        /// <summary>
        /// The caller must pass ids that exist. The filters use them as given, so an unknown id
        /// just yields an empty sheet.
        /// </summary>
        public void LoadData(long eventId,
                             long squadId,
                             long entryId,
                             int recapSheetNumber)
        {
            // Each alias here matches a DataField in InitializeComponent. Lane turns a starting
            // lane of 0 into NULL, so the lane box prints blank. LanePair rounds even lanes down
            // to the odd lane before them: lane 8 gives 7 and lane 7 stays 7, so both lanes of a
            // pair share one value. Handicap is computed only when the team has a handicapped
            // division and the event's method is 'A'. In every other case it is 0, so the footer
            // total is 0.
            List<string> selectParameters = new List<string>()
                                                {

                                                    "TrnEvent.ID as EventID",
                                                    "TrnSquad.ChoiceNumber as SquadNumber",
                                                    "TrnSquad.ID as SquadID",
                                                    "TrnSquad.BowlingBegins as SquadDateTime",
                                                    "OrganizedBowling.Name as TournamentName",

                                                    "TrnEvent.PlayersPerTeam",
                                                    "TrnEvent.Type as EventType",
                                                    
                                                    "TrnTeam.ID as TeamID",
                                                    "TrnTeam.Name as TeamName",
                                                    "TrnEntry.EntryNumber",
                                                    "TrnTeam.RecapSheetNumber", 
                                                    "CASE WHEN TrnTeam.StartingLane <> 0 THEN TrnTeam.StartingLane ELSE NULL END as Lane",

                                                    "TrnTeamParticipant.EnteringAverage",
                                                    
                                                    "CASE \r\n" +
                                                    "     WHEN HandicapDivision.ID <> 0 OR HandicapDivision.ID IS NOT NULL THEN HandicapDivision.ChoiceNumber\r\n" +
                                                    "     WHEN ScratchDivision.ID <> 0 OR ScratchDivision.ID IS NOT NULL THEN ScratchDivision.ChoiceNumber\r\n" +
                                                    " END as Division",
                                                    
                                                    "TrnEvent.Name as EventName",
                                                    "CASE WHEN TrnTeam.StartingLane % 2 = 0 THEN TrnTeam.StartingLane - 1 ELSE TrnTeam.StartingLane END AS LanePair",
                                                    "CASE WHEN (TrnTeam.HandicappedDivisionID <> 0 AND TrnEvent.HandicapMethod = 'A') THEN dbo.fn_GetTeamDivisionHandicap(TrnTeam.HandicappedDivisionID, TrnTeamParticipant.EnteringAverage, TrnEvent.GamesPerSeries, NULL) ELSE 0 END AS Handicap",
                                                    "dbo.fn_LastNameFirst(Bowler.FirstName, Bowler.MiddleInit, Bowler.LastName, Bowler.Lineage) AS PersonName",
                                                    
                                                    "TrnTeamParticipant.Lineup AS LineupOrder"
                                                };

            // Both computed columns are appended after the fixed list. The report binds to them by
            // the aliases EntryContactCityState and SortOrder.
            selectParameters.Add(ConfigureContactCityState());
            selectParameters.Add(ConfigureSortOrderField());

            List<string> filterList = ConfigureFilterList(eventId,
                                                          squadId,
                                                          entryId,
                                                          recapSheetNumber);

            // SQL Server cannot group by a select-list alias, so the LanePair expression is
            // repeated here word for word rather than named. Any change to that CASE must be made
            // in both places.
            List<string> groupByList = new List<string>()
                                           {
                                               "TrnEvent.PlayersPerTeam",
                                               "TrnEvent.Type",
                                               "TrnEvent.ID",
                                               "TrnSquad.ChoiceNumber",
                                               "TrnSquad.ID",
                                               "(CASE WHEN TrnTeam.StartingLane % 2 = 0 THEN TrnTeam.StartingLane - 1 ELSE TrnTeam.StartingLane END)",
                                               "TrnTeam.StartingLane",

                                               "TrnTeam.ID",
                                               "TrnTeamParticipant.Lineup"
                                           };

            // Only one team's bowlers come back, because the filters fix the squad, the entry and
            // the recap sheet number. The GROUP BY list must keep every non-aggregated column it
            // shares with the select list in step with that list.
            LoadData(selectParameters,

                     "FROM TrnEvent\r\n" +
                     "                                    INNER JOIN TrnTeam ON TrnTeam.TrnEventID = TrnEvent.ID\r\n" +
                     "                                    INNER JOIN TrnSquad ON TrnSquad.ID = TrnTeam.TrnSquadID\r\n" +
                     "                                    INNER JOIN OBSession ON OBSession.ID = TrnEvent.OBSessionID\r\n" +
                     "                                    INNER JOIN OrganizedBowling ON OrganizedBowling.ID = OBSession.OrganizedBowlingID\r\n" +
                     "                                    INNER JOIN TrnEntry ON TrnEntry.ID = TrnTeam.TrnEntryID\r\n" +
                     "                                    INNER JOIN Person Contact ON Contact.ID = TrnEntry.EntryContactID\r\n" +
                     "                                    INNER JOIN TrnTeamParticipant ON TrnTeamParticipant.TrnTeamID = TrnTeam.ID\r\n" +
                     "                                    INNER JOIN TrnRosterParticipant ON TrnRosterParticipant.ID = TrnRosterParticipantID\r\n" +
                     "                                    INNER JOIN Person Bowler ON Bowler.ID = TrnRosterParticipant.PersonID\r\n" +
                     "                                    LEFT OUTER JOIN TrnDivision HandicapDivision ON HandicapDivision.ID = TrnTeam.HandicappedDivisionID\r\n" +
                     "                                    LEFT OUTER JOIN TrnDivision ScratchDivision ON ScratchDivision.ID = TrnTeam.ScratchDivisionID\r\n" +
                     "                                    LEFT OUTER JOIN Center c ON c.ID = TrnEntry.CenterID\r\n" +
                     "                                    CROSS JOIN LocalAssociation la",
                     
                     filterList,
                     groupByList,
                     null);
        }

        /// <summary>
        /// Both branches end in the alias EntryContactCityState, so the header box binds the same
        /// way either way. The CROSS JOIN on LocalAssociation la and the left join on Center c in
        /// the FROM clause supply the la and c columns used only here.
        /// </summary>
        private string ConfigureContactCityState()
        {
            // When CityOrigin is off, the line names the home center for association type 'C' and
            // the home association otherwise. It is NULL when the matching id is 0.
            if (!_tournamentFilter.CityOrigin)
            {
                // CONCAT treats a NULL argument as empty. So when CenterID is nonzero but the left
                // join finds no center row, the line reads just "Home center: ".
                return "CASE \r\n" +
                       "                            WHEN la.AssociationType = 'C' \r\n" +
                       "                            THEN \r\n" +
                       "                                CASE \r\n" +
                       "                                    WHEN TrnEntry.CenterID <> 0 \r\n" +
                       "                                    THEN CONCAT('Home center: ', c.Name) \r\n" +
                       "                                    END \r\n" +
                       "                            ELSE \r\n" +
                       "                                CASE \r\n" +
                       "                                    WHEN TrnEntry.LocalAssociationID <> 0 \r\n" +
                       "                                    THEN CONCAT('Home association: ', la.AssociationName) \r\n" +
                       "                                    END \r\n" +
                       "                            END as EntryContactCityState";
            }

            // An empty state prints only the city, as in "Home city: Springfield". Otherwise the
            // state follows a comma, as in "Home city: Springfield, IL".
            return "CONCAT (" + 
                   "'Home city: ' ," +
                   "(\r\n" +
                   "                    CASE \r\n" +
                   "                        WHEN LEN(Contact.STATE) = 0 \r\n" +
                   "                        THEN Contact.City \r\n" +
                   "                        ELSE CONCAT (Contact.City, ', ', Contact.STATE)\t\r\n" +
                   "                        END\r\n" +
                   "                    )) AS EntryContactCityState";
        }

        /// <summary>
        /// Builds the SortOrder column text from the report's sort option.
        /// </summary>
        private string ConfigureSortOrderField()
        {
            // This needs an exact, case-sensitive match on the option text. Any other value sorts
            // by starting lane.
            if (_reportOptions.SortOption.Value.Equals(EntryNumberSortOrder))
            {
                // For example, the option value "Event, Squad, Entry Number" lands here and sorts
                // by entry number, while "event, squad, entry number" falls through to the lane
                // branch.
                return "TrnEntry.EntryNumber as SortOrder";
            }
            
            return "TrnTeam.StartingLane as SortOrder";
        }

        /// <summary>
        /// Each id is formatted straight into the SQL text, so a squadId of 42 becomes
        /// "TrnTeam.TrnSquadID = 42". The eventId is compared with SquadsSharedWithEventID, not
        /// TrnEvent.ID, so every event that shares squads with that event can match. The four
        /// conditions are returned as separate strings for the base LoadData to apply.
        /// </summary>
        private List<string> ConfigureFilterList(long eventId,
                                                 long squadId,
                                                 long entryId,
                                                 int recapSheetNumber)
        {
            return new List<string>()
                       {
                           string.Format("TrnEvent.SquadsSharedWithEventID = {0}", eventId),
                           string.Format("TrnTeam.TrnSquadID = {0}", squadId),
                           string.Format("TrnTeam.TrnEntryID = {0}", entryId),
                           string.Format("TrnTeam.RecapSheetNumber = {0}", recapSheetNumber)
                       };
        }

        #region Active Reports Designer Generated Code

        /// <summary>
        /// Printed once per bowler row. KeepTogether stops a single row from splitting across
        /// pages.
        /// </summary>
        private Detail detail;
        private TextBox textBoxAverage;
        private TextBox textBoxBNumber;

        /// <summary>
        /// Shows PersonName, which fn_LastNameFirst builds from the bowler's name parts and
        /// lineage.
        /// </summary>
        private TextBox textBoxName;
        /// <summary>
        /// The game and total boxes have no data field and null text, so they print empty for
        /// scores written by hand.
        /// </summary>
        private TextBox textBoxGameOne;
        private TextBox textBoxGameTwo;
        private TextBox textBoxGameThree;
        private TextBox textBoxTotal;

        /// <summary>
        /// Has zero height, so it prints nothing itself. It only starts a new group when
        /// LineupOrder changes inside a team.
        /// </summary>
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;

        /// <summary>
        /// Grouped on TeamID, this prints the entry, lane, squad date and time, squad, division,
        /// sheet number, tournament and home line once per team. GroupKeepTogether set to
        /// FirstDetail keeps the header on the same page as the team's first bowler.
        /// </summary>
        private GroupHeader groupHeader1;
        private TextBox textBoxHomeCity;
        private TextBox textBoxEntry;
        private TextBox textBoxLane;
        /// <summary>
        /// The date and time boxes both bind SquadDateTime and differ only in the OutputFormat each
        /// loads from the class resources.
        /// </summary>
        private TextBox textBoxDate;
        private TextBox textBoxTime;
        private TextBox textBoxSquad;
        private TextBox textBoxDivision;
        private TextBox textBoxRecapSheetNumber;
        private TextBox textBoxTournamentName;

        /// <summary>
        /// Closes each TeamID group and holds the handicap total, so it prints after the team's
        /// last bowler row.
        /// </summary>
        private GroupFooter groupFooter1;
        /// <summary>
        /// This footer box sums the per-row Handicap column for each team.
        /// </summary>
        private TextBox textBoxTotalHdcp;

        /// <summary>
        /// Adds no cleanup of its own and passes disposal straight to the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the ActiveReports Designer
        // It can be modified using the ActiveReports Designer.
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MinorsFormLinkedEventSubReport));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxBNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxGameOne = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxGameTwo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxGameThree = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBoxHomeCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxEntry = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxLane = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSquad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDivision = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxRecapSheetNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTournamentName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBoxTotalHdcp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHomeCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSquad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRecapSheetNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTournamentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalHdcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxAverage,
            this.textBoxBNumber,
            this.textBoxName,
            this.textBoxGameOne,
            this.textBoxGameTwo,
            this.textBoxGameThree,
            this.textBoxTotal});
            this.detail.Height = 0.302F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // textBoxAverage
            // 
            this.textBoxAverage.DataField = "EnteringAverage";
            this.textBoxAverage.Height = 0.312F;
            this.textBoxAverage.Left = 0.165F;
            this.textBoxAverage.Name = "textBoxAverage";
            this.textBoxAverage.Style = "color: Black; text-align: left; vertical-align: middle";
            this.textBoxAverage.Text = "textBoxEntry";
            this.textBoxAverage.Top = 1.490116E-08F;
            this.textBoxAverage.Width = 0.432F;
            // 
            // textBoxBNumber
            // 
            this.textBoxBNumber.DataField = "LineupOrder";
            this.textBoxBNumber.Height = 0.312F;
            this.textBoxBNumber.Left = 0.597F;
            this.textBoxBNumber.Name = "textBoxBNumber";
            this.textBoxBNumber.Style = "color: Black; text-align: center; vertical-align: middle";
            this.textBoxBNumber.Text = "textBoxEntry";
            this.textBoxBNumber.Top = 0F;
            this.textBoxBNumber.Width = 0.3699998F;
            // 
            // textBoxName
            // 
            this.textBoxName.DataField = "PersonName";
            this.textBoxName.Height = 0.312F;
            this.textBoxName.Left = 1.176F;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Style = "color: Black; text-align: left; vertical-align: middle";
            this.textBoxName.Text = "textBoxEntry";
            this.textBoxName.Top = 0F;
            this.textBoxName.Width = 3.559F;
            // 
            // textBoxGameOne
            // 
            this.textBoxGameOne.Height = 0.312F;
            this.textBoxGameOne.Left = 5.251998F;
            this.textBoxGameOne.Name = "textBoxGameOne";
            this.textBoxGameOne.Style = "color: Black; text-align: center";
            this.textBoxGameOne.Text = null;
            this.textBoxGameOne.Top = 0F;
            this.textBoxGameOne.Width = 0.5680012F;
            // 
            // textBoxGameTwo
            // 
            this.textBoxGameTwo.Height = 0.312F;
            this.textBoxGameTwo.Left = 5.82F;
            this.textBoxGameTwo.Name = "textBoxGameTwo";
            this.textBoxGameTwo.Style = "color: Black; text-align: center";
            this.textBoxGameTwo.Text = null;
            this.textBoxGameTwo.Top = 0F;
            this.textBoxGameTwo.Width = 0.5609994F;
            // 
            // textBoxGameThree
            // 
            this.textBoxGameThree.Height = 0.312F;
            this.textBoxGameThree.Left = 6.381F;
            this.textBoxGameThree.Name = "textBoxGameThree";
            this.textBoxGameThree.Style = "color: Black; text-align: center";
            this.textBoxGameThree.Text = null;
            this.textBoxGameThree.Top = 0F;
            this.textBoxGameThree.Width = 0.5609999F;
            // 
            // textBoxTotal
            // 
            this.textBoxTotal.Height = 0.312F;
            this.textBoxTotal.Left = 6.941998F;
            this.textBoxTotal.Name = "textBoxTotal";
            this.textBoxTotal.Style = "color: Black; text-align: center";
            this.textBoxTotal.Text = null;
            this.textBoxTotal.Top = 0F;
            this.textBoxTotal.Width = 0.5549998F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.DataField = "LineupOrder";
            this.groupHeader2.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeader2.Height = 0F;
            this.groupHeader2.KeepTogether = true;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.KeepTogether = true;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxHomeCity,
            this.textBoxEntry,
            this.textBoxLane,
            this.textBoxDate,
            this.textBoxTime,
            this.textBoxSquad,
            this.textBoxDivision,
            this.textBoxRecapSheetNumber,
            this.textBoxTournamentName});
            this.groupHeader1.DataField = "TeamID";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeader1.Height = 1.395834F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // textBoxHomeCity
            // 
            this.textBoxHomeCity.DataField = "EntryContactCityState";
            this.textBoxHomeCity.Height = 0.219F;
            this.textBoxHomeCity.Left = 3.308F;
            this.textBoxHomeCity.Name = "textBoxHomeCity";
            this.textBoxHomeCity.Style = "color: Black; text-align: left; vertical-align: middle";
            this.textBoxHomeCity.Text = "textBoxEntry";
            this.textBoxHomeCity.Top = 0.7500001F;
            this.textBoxHomeCity.Width = 2.983F;
            // 
            // textBoxEntry
            // 
            this.textBoxEntry.DataField = "EntryNumber";
            this.textBoxEntry.Height = 0.2500001F;
            this.textBoxEntry.Left = 0.205F;
            this.textBoxEntry.Name = "textBoxEntry";
            this.textBoxEntry.Style = "color: Black; text-align: left; vertical-align: bottom";
            this.textBoxEntry.Text = "textBoxEntry";
            this.textBoxEntry.Top = 0.218F;
            this.textBoxEntry.Width = 0.432F;
            // 
            // textBoxLane
            // 
            this.textBoxLane.DataField = "Lane";
            this.textBoxLane.Height = 0.2500001F;
            this.textBoxLane.Left = 0.803F;
            this.textBoxLane.Name = "textBoxLane";
            this.textBoxLane.Style = "color: Black; text-align: center; vertical-align: bottom";
            this.textBoxLane.Text = "textBoxLane";
            this.textBoxLane.Top = 0.218F;
            this.textBoxLane.Width = 0.4229993F;
            // 
            // textBoxDate
            // 
            this.textBoxDate.DataField = "SquadDateTime";
            this.textBoxDate.Height = 0.2500001F;
            this.textBoxDate.Left = 1.296F;
            this.textBoxDate.Name = "textBoxDate";
            this.textBoxDate.OutputFormat = resources.GetString("textBoxDate.OutputFormat");
            this.textBoxDate.Style = "color: Black; text-align: center; vertical-align: bottom";
            this.textBoxDate.Text = "textBoxDate";
            this.textBoxDate.Top = 0.218F;
            this.textBoxDate.Width = 0.998F;
            // 
            // textBoxTime
            // 
            this.textBoxTime.DataField = "SquadDateTime";
            this.textBoxTime.Height = 0.2500001F;
            this.textBoxTime.Left = 2.745F;
            this.textBoxTime.Name = "textBoxTime";
            this.textBoxTime.OutputFormat = resources.GetString("textBoxTime.OutputFormat");
            this.textBoxTime.Style = "color: Black; text-align: center; vertical-align: bottom";
            this.textBoxTime.Text = "textBoxTime";
            this.textBoxTime.Top = 0.218F;
            this.textBoxTime.Width = 0.999F;
            // 
            // textBoxSquad
            // 
            this.textBoxSquad.DataField = "SquadNumber";
            this.textBoxSquad.Height = 0.2500001F;
            this.textBoxSquad.Left = 4.254F;
            this.textBoxSquad.Name = "textBoxSquad";
            this.textBoxSquad.Style = "color: Black; text-align: center; vertical-align: bottom";
            this.textBoxSquad.Text = "textBoxSquad";
            this.textBoxSquad.Top = 0.218F;
            this.textBoxSquad.Width = 0.4420001F;
            // 
            // textBoxDivision
            // 
            this.textBoxDivision.DataField = "Division";
            this.textBoxDivision.Height = 0.2500001F;
            this.textBoxDivision.Left = 4.645F;
            this.textBoxDivision.Name = "textBoxDivision";
            this.textBoxDivision.Style = "color: Black; text-align: right; vertical-align: bottom";
            this.textBoxDivision.Text = "textBoxDivision";
            this.textBoxDivision.Top = 0.218F;
            this.textBoxDivision.Width = 0.3370004F;
            // 
            // textBoxRecapSheetNumber
            // 
            this.textBoxRecapSheetNumber.DataField = "RecapSheetNumber";
            this.textBoxRecapSheetNumber.Height = 0.2199999F;
            this.textBoxRecapSheetNumber.Left = 0.165F;
            this.textBoxRecapSheetNumber.Name = "textBoxRecapSheetNumber";
            this.textBoxRecapSheetNumber.Style = "color: Black; text-align: left; vertical-align: middle";
            this.textBoxRecapSheetNumber.Text = "textBoxRecapSheetNumber";
            this.textBoxRecapSheetNumber.Top = 0.7500001F;
            this.textBoxRecapSheetNumber.Width = 0.4319999F;
            // 
            // textBoxTournamentName
            // 
            this.textBoxTournamentName.DataField = "TournamentName";
            this.textBoxTournamentName.Height = 0.2199999F;
            this.textBoxTournamentName.Left = 0.8369999F;
            this.textBoxTournamentName.Name = "textBoxTournamentName";
            this.textBoxTournamentName.Style = "color: Black; text-align: left; vertical-align: middle";
            this.textBoxTournamentName.Text = "textBoxTournamentName";
            this.textBoxTournamentName.Top = 0.7500001F;
            this.textBoxTournamentName.Width = 2.297F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxTotalHdcp});
            this.groupFooter1.Height = 1.198333F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // textBoxTotalHdcp
            // 
            this.textBoxTotalHdcp.DataField = "Handicap";
            this.textBoxTotalHdcp.SummaryGroup = "groupHeader1";
            this.textBoxTotalHdcp.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBoxTotalHdcp.Height = 0.3740001F;
            this.textBoxTotalHdcp.Left = 5.826F;
            this.textBoxTotalHdcp.Name = "textBoxTotalHdcp";
            this.textBoxTotalHdcp.Style = "color: Black; text-align: center; vertical-align: middle";
            this.textBoxTotalHdcp.Text = "textBoxSinglesTotalHdcp";
            this.textBoxTotalHdcp.Top = 0.001F;
            this.textBoxTotalHdcp.Width = 0.5550013F;
            // 
            // MinorsFormLinkedEventSubReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.822917F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
            "t-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
            "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHomeCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSquad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRecapSheetNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTournamentName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalHdcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
