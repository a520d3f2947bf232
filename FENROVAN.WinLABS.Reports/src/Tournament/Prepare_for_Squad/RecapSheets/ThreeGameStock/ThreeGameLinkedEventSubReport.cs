/*
 * Builds a printed three-game recap sheet as an ActiveReports subreport. It prints one section per
 * team, and each bowler gets a row with average, handicap, lineup number and name, plus empty
 * boxes for three games and a total that are filled in by hand. The constructor keeps a tournament
 * filter and report options, then InitializeComponent lays out the sections and binds each control
 * to a column alias by its DataField string. LoadData builds the select columns, WHERE conditions
 * and GROUP BY entries. It uses the filter to choose the home line and the options to choose the
 * sort column, then passes these with a fixed FROM clause to the base class LoadData overload. The
 * alias names in LoadData and the DataField strings in InitializeComponent must stay in step, or
 * the affected boxes print empty.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.ThreeGameStock
{
    /// <summary>
    /// Summary description for ThreeGameLinkedEventSubReport.
    /// </summary>
    public class ThreeGameLinkedEventSubReport : SubReportBase
    {
        /// <summary>
        /// Sets the sorting order for the entry number selection
        /// </summary>
        private const string EntryNumberSortOrder = "Event, Squad, Entry Number";

        /// <summary>
        /// Contains the filter object that is to get used to pull the correct data.
        /// </summary>
        private readonly FENROVAN.WinLABS.Reporting.Common.Filters.Shared.TournamentFilter _tournamentFilter;

        /// <summary>
        /// Read only by ConfigureSortOrderField. The value of SortOption picks between ordering by
        /// entry number and ordering by starting lane.
        /// </summary>
        private readonly ReportOptions _reportOptions;

        /// <summary>
        /// The detail row holds one bowler. The game and total boxes have no DataField and stay
        /// blank for hand entry.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        /// <summary>
        /// The team header groups on TeamID with GroupKeepTogether.All, so one team's sheet is not
        /// split across pages when it fits.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        /// <summary>
        /// The footer holds handicap and grand-total boxes plus scorer and player signature lines.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        /// <summary>
        /// Shows LineupOrder, the participant's Lineup, under the "B #" header. groupHeader2 breaks
        /// on the same field, so each lineup slot forms its own group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBNumber;
        /// <summary>
        /// Shows PersonName, which dbo.fn_LastNameFirst builds from the Bowler alias of Person, not
        /// from the Contact alias.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGameOne;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGameTwo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGameThree;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTotal;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelEntry;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelLane;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDate;
        /// <summary>
        /// Bound to EntryNumber. ConfigureFilterList limits rows to a single TrnEntryID, so every
        /// team on the sheet prints the same number here.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxEntry;
        /// <summary>
        /// Shows Lane, the stored starting lane, not LanePair. A team starting on lane 6 prints 6
        /// here even though its LanePair is 5.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLane;
        /// <summary>
        /// Date and Time bind the same SquadDateTime. Only their OutputFormat resources differ.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDate;
        /// <summary>
        /// Has no right border, and textBoxRecapSheetNumber has neither left nor right border.
        /// Together with textBoxTournamentName, which closes on the right, they read as one
        /// outlined strip from 0.125 to about 6.31 inches.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label labelRecapSheetNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelBNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGameOne;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGameThree;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGameTwo;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTime;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSquad;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDivision;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTime;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSquad;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDivision;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTotalScore;
        /// <summary>
        /// Has no DataField and a null Text, so the header's Total Score box prints empty, like the
        /// game boxes in the detail rows.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTotalScore;
        /// <summary>
        /// Bound to TeamName. groupHeader1 breaks on TeamID, so the name prints once for each team
        /// rather than on every bowler row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTeamName;
        /// <summary>
        /// Shows EntryContactCityState exactly as ConfigureContactCityState builds it. That text
        /// already carries its "Home city:", "Home center:" or "Home association:" prefix, so no
        /// label is placed beside this box.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxHomeCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxRecapSheetNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTournamentName;
        /// <summary>
        /// A thin vertical rule at x 0.125 from 0.604 to 1.229 inches. It gives the unbordered team
        /// line and the column header row a left edge.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        /// <summary>
        /// A heavier vertical rule (weight 1.75) at x 7.497 that runs the full 1.229-inch height of
        /// the team header and forms the sheet's right edge. line3 continues it into the footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeam;
        /// <summary>
        /// Prints each bowler's EnteringAverage. The same value is the average passed to
        /// dbo.fn_GetTeamDivisionHandicap when the Handicap column is computed.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAverage;
        /// <summary>
        /// Prints the per-row Handicap. The footer's textBoxTotalHdcp adds these values up across
        /// the team.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTotalHdcp;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGrandTotal;
        /// <summary>
        /// Summed with SubTotal over groupHeader1, so the total restarts for each TeamID. If a
        /// team's rows carry handicaps of 12, 20 and 0, this box prints 32.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTotalHdcp;
        /// <summary>
        /// Has no DataField and a null Text, so the grand total is left empty for hand entry.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGrandTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesPlayer;
        /// <summary>
        /// Has empty text and only a bottom border, so it draws the player's signature line.
        /// labelSinglesScorerSignature does the same for the scorer near the top of the footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesPlayerSignature;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesScorer;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSinglesScorerSignature;
        /// <summary>
        /// Vertical rule at x 7.5 and weight 1.75 that runs from 0.001 to about 0.751 inches in the
        /// team footer. It carries line6's right edge down past the total boxes.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        /// <summary>
        /// Bound to EnteringAverage in the footer. It shows a field value, not a computed sum,
        /// unless a summary is set elsewhere.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAverageSum;
        /// <summary>
        /// Bound to Handicap in the footer like textBoxTotalHdcp.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxHdcpSum;
        /// <summary>
        /// Zero-height group on LineupOrder. It prints nothing and only keeps each bowler's rows
        /// together.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        /// <summary>
        /// Zero-height partner of groupHeader2. In the Sections order it sits between detail and
        /// groupFooter1, which closes each lineup group inside its team group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        /// <summary>
        /// Bound to EventName despite the name, and shown beside the recap sheet number.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamType;

        /// <summary>
        /// The filter and options are stored before InitializeComponent. LoadData reads both, so
        /// neither may be null.
        /// </summary>
        public ThreeGameLinkedEventSubReport(string connectionString, FENROVAN.WinLABS.Reporting.Common.Filters.Shared.TournamentFilter tournamentFilter,  FENROVAN.WinLABS.Reporting.Common.ReportOptions reportOptions ) : base(connectionString)
        {
            this._tournamentFilter = tournamentFilter;
            this._reportOptions = reportOptions;
            // Creates every section and control and sets each DataField. No data is read here, so
            // the stored filter and options are not used until LoadData runs.
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets the correct data and assigns it as the datasource
        /// </summary>
        /// <param name="eventId">the event id to get the correct data with.</param>
        /// <param name="squadId">the squad id to get the correct data with.</param>
        /// <param name="entryId">the entry id to get the correct data with.</param>
        /// <param name="recapSheetNumber">the recap sheet number to get the correct data with.</param>
        public void LoadData(long eventId, long squadId, long entryId, int recapSheetNumber)
        {
            // Column aliases are the DataField names the designer controls bind to, such as Lane,
            // Handicap, PersonName and LineupOrder. Renaming an alias blanks the matching box. A
            // StartingLane of 0 becomes NULL so the Lane box prints empty. LanePair folds an even
            // lane onto its odd partner, so lane 6 gives 5 and lane 7 stays 7. Handicap is
            // computed only for a handicapped division with HandicapMethod 'A'; every other team
            // gets 0.
            var columnList = new List<string>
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
                "CASE " +
                    "WHEN TrnTeam.StartingLane = 0 " +
                    "THEN NULL " +
                    "ELSE TrnTeam.StartingLane " +
                    "END AS Lane",
                "TrnTeamParticipant.EnteringAverage",
                "CASE " +
                    "WHEN HandicapDivision.ID <> 0 OR HandicapDivision.ID IS NOT NULL " +
                    "THEN CONCAT(HandicapDivision.ChoiceNumber, '. ', HandicapDivision.Name) " +
                    "WHEN ScratchDivision.ID <> 0 OR ScratchDivision.ID IS NOT NULL " +
                    "THEN CONCAT(ScratchDivision.ChoiceNumber, '. ', ScratchDivision.Name) " +
                    "ELSE NULL\n" +
                    "END as Division",
                "TrnEvent.Name as EventName",
                "CASE " +
                    "WHEN TrnTeam.StartingLane % 2 = 0 " +
                    "THEN TrnTeam.StartingLane - 1 " +
                    "ELSE TrnTeam.StartingLane " +
                    "END AS LanePair",
                "CASE " +
                    "WHEN (TrnTeam.HandicappedDivisionID <> 0 AND TrnEvent.HandicapMethod = 'A') " +
                    "THEN dbo.fn_GetTeamDivisionHandicap(TrnTeam.HandicappedDivisionID, TrnTeamParticipant.EnteringAverage, TrnEvent.GamesPerSeries, NULL) " +
                    "ELSE 0\n" +
                    "END AS Handicap",
                "dbo.fn_LastNameFirst(Bowler.FirstName, Bowler.MiddleInit, Bowler.LastName, Bowler.Lineage) AS PersonName",
                "TrnTeamParticipant.Lineup AS LineupOrder"
            };

            // These two columns depend on the filter and the report options. They are appended
            // after the fixed list as EntryContactCityState and SortOrder.
            columnList.Add(this.ConfigureContactCityState());
            // Reads _reportOptions.SortOption for each LoadData call. Changing the option on the
            // same options object changes the sort only for later loads.
            columnList.Add(this.ConfigureSortOrderField());

            // The four arguments are written into the condition strings. For example, squadId 7
            // gives "TrnTeam.TrnSquadID = 7", so each call returns rows for exactly one squad,
            // entry and recap sheet number.
            var filterList = this.ConfigureFilterList(eventId, squadId, entryId, recapSheetNumber);

            // Each entry repeats the LanePair CASE from the select list word for word, because SQL
            // Server cannot group by a column alias. If the select expression changes, this copy
            // must change the same way. TrnTeamParticipant.Lineup is grouped too, so each team
            // member stays on a row of their own.
            var groupByList = new List<string>(new[] {
                "TrnEvent.PlayersPerTeam",
                "TrnEvent.Type",
                "TrnEvent.ID",
                "TrnSquad.ChoiceNumber",
                "TrnSquad.ID",
                "(CASE WHEN TrnTeam.StartingLane % 2 = 0 THEN TrnTeam.StartingLane - 1 ELSE TrnTeam.StartingLane END)",
                "TrnTeam.StartingLane",
                "TrnTeam.ID",
                "TrnTeamParticipant.Lineup"
            });

            // Person is joined twice under the aliases Contact and Bowler. Contact supplies the
            // home city and Bowler supplies the printed name. The division and center joins are
            // outer joins, so teams without them still appear with NULL in those columns.
            this.LoadData(columnList, @"FROM TrnEvent
                                    INNER JOIN TrnTeam ON TrnTeam.TrnEventID = TrnEvent.ID
                                    INNER JOIN TrnSquad ON TrnSquad.ID = TrnTeam.TrnSquadID
                                    INNER JOIN OBSession ON OBSession.ID = TrnEvent.OBSessionID
                                    INNER JOIN OrganizedBowling ON OrganizedBowling.ID = OBSession.OrganizedBowlingID
                                    INNER JOIN TrnEntry ON TrnEntry.ID = TrnTeam.TrnEntryID
                                    INNER JOIN Person Contact ON Contact.ID = TrnEntry.EntryContactID
                                    INNER JOIN TrnTeamParticipant ON TrnTeamParticipant.TrnTeamID = TrnTeam.ID
                                    INNER JOIN TrnRosterParticipant ON TrnRosterParticipant.ID = TrnRosterParticipantID
                                    INNER JOIN Person Bowler ON Bowler.ID = TrnRosterParticipant.PersonID
                                    LEFT OUTER JOIN TrnDivision HandicapDivision ON HandicapDivision.ID = TrnTeam.HandicappedDivisionID
                                    LEFT OUTER JOIN TrnDivision ScratchDivision ON ScratchDivision.ID = TrnTeam.ScratchDivisionID
                                    LEFT OUTER JOIN Center c ON c.ID = TrnEntry.CenterID
                                    CROSS JOIN LocalAssociation la", filterList, groupByList);
        }

        /// <summary>
        /// Builds the SQL expression for the home line shown under the team name.
        /// </summary>
        private string ConfigureContactCityState()
        {
            // Without city origin, the home line shows a center when la.AssociationType is 'C' and
            // an association otherwise. Each inner CASE has no ELSE, so a CenterID or
            // LocalAssociationID of 0 yields NULL and the box prints empty.
            if (!this._tournamentFilter.CityOrigin)
            {
                // The aliases la and c come from the CROSS JOIN on LocalAssociation and the LEFT
                // OUTER JOIN on Center in LoadData's FROM clause. Renaming either alias there
                // breaks this expression. With AssociationType 'C' and a non-zero CenterID, the
                // line reads "Home center: " followed by the center's name.
                return "CASE " +
                            "WHEN la.AssociationType = 'C' " +
                            "THEN " +
                                "CASE " +
                                    "WHEN TrnEntry.CenterID <> 0 " +
                                    "THEN CONCAT('Home center: ', c.Name) " +
                                    "END " +
                            "ELSE " +
                                "CASE " +
                                    "WHEN TrnEntry.LocalAssociationID <> 0 " +
                                    "THEN CONCAT('Home association: ', la.AssociationName) " +
                                    "END " +
                            "END as EntryContactCityState";
            }
            // An empty state drops the comma. A contact with City "Ames" and STATE "" prints "Home
            // city: Ames". With STATE "IA" it prints "Home city: Ames, IA".
            return @"CONCAT ('Home city: ' ,(
                        CASE 
                            WHEN LEN(Contact.STATE) = 0 
                            THEN Contact.City 
                            ELSE CONCAT (Contact.City, ', ', Contact.STATE)	
                            END
                        )) AS EntryContactCityState";
        }

        /// <summary>
        /// Builds the SortOrder column that the caller orders rows by.
        /// </summary>
        private string ConfigureSortOrderField()
        {
            // Only an exact match with EntryNumberSortOrder sorts by entry number. Any other
            // option value sorts by starting lane. SortOption must have a value here.
            if (_reportOptions.SortOption.Value.Equals(EntryNumberSortOrder))
            {
                // Sorts teams in this entry by their EntryNumber value instead of by lane.
                return "TrnEntry.EntryNumber as SortOrder";
            }
            // Uses the raw StartingLane, not the Lane alias. A team with starting lane 0 sorts on
            // 0 here, even though its Lane box prints empty.
            return "TrnTeam.StartingLane as SortOrder";
        }

        /// <summary>
        /// Builds the WHERE conditions that limit the query to one recap sheet of one entry in one
        /// squad.
        /// </summary>
        private List<string> ConfigureFilterList(long eventId, long squadId, long entryId, int recapSheetNumber)
        {
            // All four conditions apply together. The event is matched through
            // SquadsSharedWithEventID rather than TrnEvent.ID, so rows come from every event
            // linked to eventId that shares its squads.
            return new List<string>
                {
                    $"TrnEvent.SquadsSharedWithEventID = {eventId}",
                    $"TrnTeam.TrnSquadID = {squadId}",
                    $"TrnTeam.TrnEntryID = {entryId}",
                    $"TrnTeam.RecapSheetNumber = {recapSheetNumber}"
                };
        }

        /// <summary>
        /// Adds no cleanup of its own beyond the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Passes the disposing flag through unchanged, so the base class handles both the
            // explicit and the finalizer dispose paths.
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        /// <summary>
        /// Sections are added in nesting order: the team header, grouped on TeamID, then the lineup
        /// header, then detail rows, then the footers in reverse. Moving a section changes which
        /// group it belongs to.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ThreeGameLinkedEventSubReport));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxHdcp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxBNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxGameOne = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxGameTwo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxGameThree = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBoxHomeCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTeamName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelTeam = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.labelEntry = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelLane = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDate = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxEntry = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxLane = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelRecapSheetNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelHdcp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelBNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelGameOne = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelGameThree = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelGameTwo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTime = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelSquad = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDivision = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTotalScore = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelTeamType = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSquad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDivision = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTotalScore = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxRecapSheetNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTournamentName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.labelTotalHdcp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxTotalHdcp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxGrandTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelSinglesPlayer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelSinglesPlayerSignature = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelSinglesScorer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelSinglesScorerSignature = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBoxAverageSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxHdcpSum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHdcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHomeCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRecapSheetNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHdcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSquad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSquad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRecapSheetNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTournamentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalHdcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGrandTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalHdcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGrandTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesPlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesPlayerSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesScorer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesScorerSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverageSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHdcpSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxAverage,
            this.textBoxHdcp,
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
            this.textBoxAverage.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxAverage.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxAverage.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxAverage.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxAverage.DataField = "EnteringAverage";
            this.textBoxAverage.Height = 0.312F;
            this.textBoxAverage.Left = 0.125F;
            this.textBoxAverage.Name = "textBoxAverage";
            this.textBoxAverage.Style = "text-align: center; vertical-align: middle";
            this.textBoxAverage.Text = "textBoxEntry";
            this.textBoxAverage.Top = 0F;
            this.textBoxAverage.Width = 0.6229998F;
            // 
            // textBoxHdcp
            // 
            this.textBoxHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxHdcp.DataField = "Handicap";
            this.textBoxHdcp.Height = 0.312F;
            this.textBoxHdcp.Left = 0.748F;
            this.textBoxHdcp.Name = "textBoxHdcp";
            this.textBoxHdcp.Style = "text-align: center; vertical-align: middle";
            this.textBoxHdcp.Text = "textBoxEntry";
            this.textBoxHdcp.Top = 0F;
            this.textBoxHdcp.Width = 0.4449992F;
            // 
            // textBoxBNumber
            // 
            this.textBoxBNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxBNumber.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxBNumber.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxBNumber.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxBNumber.DataField = "LineupOrder";
            this.textBoxBNumber.Height = 0.312F;
            this.textBoxBNumber.Left = 1.192999F;
            this.textBoxBNumber.Name = "textBoxBNumber";
            this.textBoxBNumber.Style = "text-align: center; vertical-align: middle";
            this.textBoxBNumber.Text = "textBoxEntry";
            this.textBoxBNumber.Top = 0F;
            this.textBoxBNumber.Width = 0.5F;
            // 
            // textBoxName
            // 
            this.textBoxName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxName.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxName.DataField = "PersonName";
            this.textBoxName.Height = 0.312F;
            this.textBoxName.Left = 1.692999F;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Style = "text-align: left; vertical-align: middle";
            this.textBoxName.Text = "textBoxEntry";
            this.textBoxName.Top = 0F;
            this.textBoxName.Width = 3.559F;
            // 
            // textBoxGameOne
            // 
            this.textBoxGameOne.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameOne.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameOne.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameOne.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameOne.Height = 0.312F;
            this.textBoxGameOne.Left = 5.251998F;
            this.textBoxGameOne.Name = "textBoxGameOne";
            this.textBoxGameOne.Style = "text-align: center";
            this.textBoxGameOne.Text = null;
            this.textBoxGameOne.Top = 0F;
            this.textBoxGameOne.Width = 0.5680012F;
            // 
            // textBoxGameTwo
            // 
            this.textBoxGameTwo.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameTwo.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameTwo.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameTwo.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameTwo.Height = 0.312F;
            this.textBoxGameTwo.Left = 5.82F;
            this.textBoxGameTwo.Name = "textBoxGameTwo";
            this.textBoxGameTwo.Style = "text-align: center";
            this.textBoxGameTwo.Text = null;
            this.textBoxGameTwo.Top = 0F;
            this.textBoxGameTwo.Width = 0.5609994F;
            // 
            // textBoxGameThree
            // 
            this.textBoxGameThree.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameThree.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameThree.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameThree.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGameThree.Height = 0.312F;
            this.textBoxGameThree.Left = 6.381F;
            this.textBoxGameThree.Name = "textBoxGameThree";
            this.textBoxGameThree.Style = "text-align: center";
            this.textBoxGameThree.Text = null;
            this.textBoxGameThree.Top = 0F;
            this.textBoxGameThree.Width = 0.5609999F;
            // 
            // textBoxTotal
            // 
            this.textBoxTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotal.Height = 0.312F;
            this.textBoxTotal.Left = 6.941998F;
            this.textBoxTotal.Name = "textBoxTotal";
            this.textBoxTotal.Style = "text-align: center";
            this.textBoxTotal.Text = null;
            this.textBoxTotal.Top = 0F;
            this.textBoxTotal.Width = 0.5549998F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxHomeCity,
            this.textBoxTeamName,
            this.labelTeam,
            this.crossSectionBox1,
            this.labelEntry,
            this.labelLane,
            this.labelDate,
            this.textBoxEntry,
            this.textBoxLane,
            this.textBoxDate,
            this.labelRecapSheetNumber,
            this.labelAverage,
            this.labelHdcp,
            this.labelBNumber,
            this.labelName,
            this.labelGameOne,
            this.labelGameThree,
            this.labelGameTwo,
            this.labelTotal,
            this.labelTime,
            this.labelSquad,
            this.labelDivision,
            this.labelTotalScore,
            this.labelTeamType,
            this.textBoxTime,
            this.textBoxSquad,
            this.textBoxDivision,
            this.textBoxTotalScore,
            this.textBoxRecapSheetNumber,
            this.textBoxTournamentName,
            this.line1,
            this.line6});
            this.groupHeader1.DataField = "TeamID";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader1.Height = 1.21875F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // textBoxHomeCity
            // 
            this.textBoxHomeCity.DataField = "EntryContactCityState";
            this.textBoxHomeCity.Height = 0.219F;
            this.textBoxHomeCity.Left = 3.934F;
            this.textBoxHomeCity.Name = "textBoxHomeCity";
            this.textBoxHomeCity.Style = "text-align: left; vertical-align: middle";
            this.textBoxHomeCity.Text = "textBoxEntry";
            this.textBoxHomeCity.Top = 0.7500001F;
            this.textBoxHomeCity.Width = 3.563001F;
            // 
            // textBoxTeamName
            // 
            this.textBoxTeamName.DataField = "TeamName";
            this.textBoxTeamName.Height = 0.219F;
            this.textBoxTeamName.Left = 0.687F;
            this.textBoxTeamName.Name = "textBoxTeamName";
            this.textBoxTeamName.Style = "text-align: left; vertical-align: middle";
            this.textBoxTeamName.Text = "textBoxTeamName";
            this.textBoxTeamName.Top = 0.7500001F;
            this.textBoxTeamName.Width = 3.25F;
            // 
            // labelTeam
            // 
            this.labelTeam.Height = 0.219F;
            this.labelTeam.HyperLink = null;
            this.labelTeam.Left = 0.187F;
            this.labelTeam.Name = "labelTeam";
            this.labelTeam.Style = "font-weight: bold; vertical-align: middle";
            this.labelTeam.Text = "Team:";
            this.labelTeam.Top = 0.7500001F;
            this.labelTeam.Width = 0.5F;
            // 
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 0F;
            this.crossSectionBox1.Left = 0.124999F;
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Radius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.crossSectionBox1.Right = 7.499999F;
            this.crossSectionBox1.Top = 0F;
            // 
            // labelEntry
            // 
            this.labelEntry.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelEntry.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelEntry.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelEntry.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelEntry.Height = 0.218F;
            this.labelEntry.HyperLink = null;
            this.labelEntry.Left = 0.1250002F;
            this.labelEntry.Name = "labelEntry";
            this.labelEntry.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: bottom";
            this.labelEntry.Text = "Entry";
            this.labelEntry.Top = 0F;
            this.labelEntry.Width = 0.748F;
            // 
            // labelLane
            // 
            this.labelLane.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelLane.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelLane.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelLane.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelLane.Height = 0.218F;
            this.labelLane.HyperLink = null;
            this.labelLane.Left = 0.8760002F;
            this.labelLane.Name = "labelLane";
            this.labelLane.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: bottom";
            this.labelLane.Text = "Lane";
            this.labelLane.Top = 0F;
            this.labelLane.Width = 0.6200004F;
            // 
            // labelDate
            // 
            this.labelDate.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDate.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDate.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDate.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDate.Height = 0.218F;
            this.labelDate.HyperLink = null;
            this.labelDate.Left = 1.495999F;
            this.labelDate.Name = "labelDate";
            this.labelDate.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: bottom";
            this.labelDate.Text = "Date";
            this.labelDate.Top = 0F;
            this.labelDate.Width = 0.998F;
            // 
            // textBoxEntry
            // 
            this.textBoxEntry.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxEntry.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxEntry.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxEntry.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxEntry.DataField = "EntryNumber";
            this.textBoxEntry.Height = 0.2500001F;
            this.textBoxEntry.Left = 0.1250002F;
            this.textBoxEntry.Name = "textBoxEntry";
            this.textBoxEntry.Style = "text-align: center; vertical-align: bottom";
            this.textBoxEntry.Text = "textBoxEntry";
            this.textBoxEntry.Top = 0.218F;
            this.textBoxEntry.Width = 0.748F;
            // 
            // textBoxLane
            // 
            this.textBoxLane.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxLane.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxLane.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxLane.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxLane.DataField = "Lane";
            this.textBoxLane.Height = 0.2500001F;
            this.textBoxLane.Left = 0.8730006F;
            this.textBoxLane.Name = "textBoxLane";
            this.textBoxLane.Style = "text-align: center; vertical-align: bottom";
            this.textBoxLane.Text = "textBoxLane";
            this.textBoxLane.Top = 0.218F;
            this.textBoxLane.Width = 0.6230001F;
            // 
            // textBoxDate
            // 
            this.textBoxDate.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDate.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDate.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDate.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDate.DataField = "SquadDateTime";
            this.textBoxDate.Height = 0.2500001F;
            this.textBoxDate.Left = 1.495999F;
            this.textBoxDate.Name = "textBoxDate";
            this.textBoxDate.OutputFormat = resources.GetString("textBoxDate.OutputFormat");
            this.textBoxDate.Style = "text-align: center; vertical-align: bottom";
            this.textBoxDate.Text = "textBoxDate";
            this.textBoxDate.Top = 0.218F;
            this.textBoxDate.Width = 0.998F;
            // 
            // labelRecapSheetNumber
            // 
            this.labelRecapSheetNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelRecapSheetNumber.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelRecapSheetNumber.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelRecapSheetNumber.Height = 0.2500002F;
            this.labelRecapSheetNumber.HyperLink = null;
            this.labelRecapSheetNumber.Left = 0.1250002F;
            this.labelRecapSheetNumber.Name = "labelRecapSheetNumber";
            this.labelRecapSheetNumber.Style = "font-weight: bold; vertical-align: middle";
            this.labelRecapSheetNumber.Text = "Recap sheet number:";
            this.labelRecapSheetNumber.Top = 0.468F;
            this.labelRecapSheetNumber.Width = 1.5F;
            // 
            // labelAverage
            // 
            this.labelAverage.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelAverage.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelAverage.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelAverage.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelAverage.Height = 0.229F;
            this.labelAverage.HyperLink = null;
            this.labelAverage.Left = 0.125F;
            this.labelAverage.Name = "labelAverage";
            this.labelAverage.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: bottom";
            this.labelAverage.Text = "Average";
            this.labelAverage.Top = 1F;
            this.labelAverage.Width = 0.6229998F;
            // 
            // labelHdcp
            // 
            this.labelHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelHdcp.Height = 0.229F;
            this.labelHdcp.HyperLink = null;
            this.labelHdcp.Left = 0.7530017F;
            this.labelHdcp.Name = "labelHdcp";
            this.labelHdcp.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: bottom";
            this.labelHdcp.Text = "Hdcp";
            this.labelHdcp.Top = 1F;
            this.labelHdcp.Width = 0.44F;
            // 
            // labelBNumber
            // 
            this.labelBNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelBNumber.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelBNumber.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelBNumber.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelBNumber.Height = 0.229F;
            this.labelBNumber.HyperLink = null;
            this.labelBNumber.Left = 1.193001F;
            this.labelBNumber.Name = "labelBNumber";
            this.labelBNumber.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: bottom";
            this.labelBNumber.Text = "B #";
            this.labelBNumber.Top = 1F;
            this.labelBNumber.Width = 0.5000001F;
            // 
            // labelName
            // 
            this.labelName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelName.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelName.Height = 0.2289167F;
            this.labelName.HyperLink = null;
            this.labelName.Left = 1.692002F;
            this.labelName.Name = "labelName";
            this.labelName.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: bottom";
            this.labelName.Text = "Name";
            this.labelName.Top = 1F;
            this.labelName.Width = 3.559999F;
            // 
            // labelGameOne
            // 
            this.labelGameOne.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameOne.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameOne.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameOne.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameOne.Height = 0.229F;
            this.labelGameOne.HyperLink = null;
            this.labelGameOne.Left = 5.251999F;
            this.labelGameOne.Name = "labelGameOne";
            this.labelGameOne.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: bottom";
            this.labelGameOne.Text = "Game 1";
            this.labelGameOne.Top = 1F;
            this.labelGameOne.Width = 0.5680051F;
            // 
            // labelGameThree
            // 
            this.labelGameThree.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameThree.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameThree.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameThree.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameThree.Height = 0.229F;
            this.labelGameThree.HyperLink = null;
            this.labelGameThree.Left = 6.381001F;
            this.labelGameThree.Name = "labelGameThree";
            this.labelGameThree.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: bottom";
            this.labelGameThree.Text = "Game 3";
            this.labelGameThree.Top = 1F;
            this.labelGameThree.Width = 0.5610006F;
            // 
            // labelGameTwo
            // 
            this.labelGameTwo.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameTwo.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameTwo.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameTwo.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGameTwo.Height = 0.229F;
            this.labelGameTwo.HyperLink = null;
            this.labelGameTwo.Left = 5.820004F;
            this.labelGameTwo.Name = "labelGameTwo";
            this.labelGameTwo.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: bottom";
            this.labelGameTwo.Text = "Game 2";
            this.labelGameTwo.Top = 1F;
            this.labelGameTwo.Width = 0.5610006F;
            // 
            // labelTotal
            // 
            this.labelTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotal.Height = 0.229F;
            this.labelTotal.HyperLink = null;
            this.labelTotal.Left = 6.941999F;
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: bottom";
            this.labelTotal.Text = "Total";
            this.labelTotal.Top = 1F;
            this.labelTotal.Width = 0.5550014F;
            // 
            // labelTime
            // 
            this.labelTime.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTime.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTime.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTime.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTime.Height = 0.218F;
            this.labelTime.HyperLink = null;
            this.labelTime.Left = 2.493998F;
            this.labelTime.Name = "labelTime";
            this.labelTime.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: bottom";
            this.labelTime.Text = "Time";
            this.labelTime.Top = 0F;
            this.labelTime.Width = 0.999F;
            // 
            // labelSquad
            // 
            this.labelSquad.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSquad.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSquad.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSquad.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSquad.Height = 0.218F;
            this.labelSquad.HyperLink = null;
            this.labelSquad.Left = 3.492999F;
            this.labelSquad.Name = "labelSquad";
            this.labelSquad.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: bottom";
            this.labelSquad.Text = "Squad";
            this.labelSquad.Top = 0F;
            this.labelSquad.Width = 0.812F;
            // 
            // labelDivision
            // 
            this.labelDivision.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDivision.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDivision.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDivision.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDivision.Height = 0.218F;
            this.labelDivision.HyperLink = null;
            this.labelDivision.Left = 4.304997F;
            this.labelDivision.Name = "labelDivision";
            this.labelDivision.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: bottom";
            this.labelDivision.Text = "Division";
            this.labelDivision.Top = 0F;
            this.labelDivision.Width = 2.007001F;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotalScore.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotalScore.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotalScore.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotalScore.Height = 0.218F;
            this.labelTotalScore.HyperLink = null;
            this.labelTotalScore.Left = 6.311996F;
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: bottom";
            this.labelTotalScore.Text = "Total Score";
            this.labelTotalScore.Top = 0F;
            this.labelTotalScore.Width = 1.185004F;
            // 
            // labelTeamType
            // 
            this.labelTeamType.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamType.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamType.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamType.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTeamType.DataField = "EventName";
            this.labelTeamType.Height = 0.2500001F;
            this.labelTeamType.HyperLink = null;
            this.labelTeamType.Left = 6.311996F;
            this.labelTeamType.Name = "labelTeamType";
            this.labelTeamType.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.labelTeamType.Text = "labelTeamType";
            this.labelTeamType.Top = 0.4679998F;
            this.labelTeamType.Width = 1.185004F;
            // 
            // textBoxTime
            // 
            this.textBoxTime.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTime.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTime.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTime.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTime.DataField = "SquadDateTime";
            this.textBoxTime.Height = 0.2500001F;
            this.textBoxTime.Left = 2.493998F;
            this.textBoxTime.Name = "textBoxTime";
            this.textBoxTime.OutputFormat = resources.GetString("textBoxTime.OutputFormat");
            this.textBoxTime.Style = "text-align: center; vertical-align: bottom";
            this.textBoxTime.Text = "textBoxTime";
            this.textBoxTime.Top = 0.218F;
            this.textBoxTime.Width = 0.999F;
            // 
            // textBoxSquad
            // 
            this.textBoxSquad.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSquad.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSquad.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSquad.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxSquad.DataField = "SquadNumber";
            this.textBoxSquad.Height = 0.2500001F;
            this.textBoxSquad.Left = 3.492999F;
            this.textBoxSquad.Name = "textBoxSquad";
            this.textBoxSquad.Style = "text-align: center; vertical-align: bottom";
            this.textBoxSquad.Text = "textBoxSquad";
            this.textBoxSquad.Top = 0.218F;
            this.textBoxSquad.Width = 0.8120014F;
            // 
            // textBoxDivision
            // 
            this.textBoxDivision.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDivision.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDivision.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDivision.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxDivision.DataField = "Division";
            this.textBoxDivision.Height = 0.2500001F;
            this.textBoxDivision.Left = 4.304999F;
            this.textBoxDivision.Name = "textBoxDivision";
            this.textBoxDivision.Style = "text-align: center; vertical-align: bottom";
            this.textBoxDivision.Text = "textBoxDivision";
            this.textBoxDivision.Top = 0.218F;
            this.textBoxDivision.Width = 2.006999F;
            // 
            // textBoxTotalScore
            // 
            this.textBoxTotalScore.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotalScore.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotalScore.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotalScore.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotalScore.Height = 0.2500001F;
            this.textBoxTotalScore.Left = 6.311996F;
            this.textBoxTotalScore.Name = "textBoxTotalScore";
            this.textBoxTotalScore.Style = "text-align: center; vertical-align: bottom";
            this.textBoxTotalScore.Text = null;
            this.textBoxTotalScore.Top = 0.218F;
            this.textBoxTotalScore.Width = 1.185004F;
            // 
            // textBoxRecapSheetNumber
            // 
            this.textBoxRecapSheetNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxRecapSheetNumber.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxRecapSheetNumber.DataField = "RecapSheetNumber";
            this.textBoxRecapSheetNumber.Height = 0.2500001F;
            this.textBoxRecapSheetNumber.Left = 1.624998F;
            this.textBoxRecapSheetNumber.Name = "textBoxRecapSheetNumber";
            this.textBoxRecapSheetNumber.Style = "text-align: left; vertical-align: middle";
            this.textBoxRecapSheetNumber.Text = "textBoxRecapSheetNumber";
            this.textBoxRecapSheetNumber.Top = 0.4679998F;
            this.textBoxRecapSheetNumber.Width = 0.5619998F;
            // 
            // textBoxTournamentName
            // 
            this.textBoxTournamentName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTournamentName.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTournamentName.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTournamentName.DataField = "TournamentName";
            this.textBoxTournamentName.Height = 0.2500001F;
            this.textBoxTournamentName.Left = 2.186999F;
            this.textBoxTournamentName.Name = "textBoxTournamentName";
            this.textBoxTournamentName.Style = "text-align: left; vertical-align: middle";
            this.textBoxTournamentName.Text = "textBoxTournamentName";
            this.textBoxTournamentName.Top = 0.4679998F;
            this.textBoxTournamentName.Width = 4.125F;
            // 
            // line1
            // 
            this.line1.Height = 0.625F;
            this.line1.Left = 0.1250002F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.604F;
            this.line1.Width = 0F;
            this.line1.X1 = 0.1250002F;
            this.line1.X2 = 0.1250002F;
            this.line1.Y1 = 0.604F;
            this.line1.Y2 = 1.229F;
            // 
            // line6
            // 
            this.line6.Height = 1.229F;
            this.line6.Left = 7.497F;
            this.line6.LineWeight = 1.75F;
            this.line6.Name = "line6";
            this.line6.Top = 0F;
            this.line6.Width = 0F;
            this.line6.X1 = 7.497F;
            this.line6.X2 = 7.497F;
            this.line6.Y1 = 0F;
            this.line6.Y2 = 1.229F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelTotalHdcp,
            this.labelGrandTotal,
            this.textBoxTotalHdcp,
            this.textBoxGrandTotal,
            this.labelSinglesPlayer,
            this.labelSinglesPlayerSignature,
            this.labelSinglesScorer,
            this.labelSinglesScorerSignature,
            this.line3,
            this.textBoxAverageSum,
            this.textBoxHdcpSum});
            this.groupFooter1.Height = 0.99F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // labelTotalHdcp
            // 
            this.labelTotalHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotalHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotalHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotalHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelTotalHdcp.Height = 0.3750001F;
            this.labelTotalHdcp.HyperLink = null;
            this.labelTotalHdcp.Left = 6.381001F;
            this.labelTotalHdcp.Name = "labelTotalHdcp";
            this.labelTotalHdcp.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: middle";
            this.labelTotalHdcp.Text = "Total   Hdcp";
            this.labelTotalHdcp.Top = 0F;
            this.labelTotalHdcp.Width = 0.561F;
            // 
            // labelGrandTotal
            // 
            this.labelGrandTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGrandTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGrandTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGrandTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelGrandTotal.Height = 0.376F;
            this.labelGrandTotal.HyperLink = null;
            this.labelGrandTotal.Left = 6.381001F;
            this.labelGrandTotal.Name = "labelGrandTotal";
            this.labelGrandTotal.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center; vertical-align: middle";
            this.labelGrandTotal.Text = "Grand Total";
            this.labelGrandTotal.Top = 0.375F;
            this.labelGrandTotal.Width = 0.561F;
            // 
            // textBoxTotalHdcp
            // 
            this.textBoxTotalHdcp.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotalHdcp.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotalHdcp.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotalHdcp.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxTotalHdcp.DataField = "Handicap";
            this.textBoxTotalHdcp.SummaryGroup = "groupHeader1";
            this.textBoxTotalHdcp.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBoxTotalHdcp.Height = 0.3740001F;
            this.textBoxTotalHdcp.Left = 6.941999F;
            this.textBoxTotalHdcp.Name = "textBoxTotalHdcp";
            this.textBoxTotalHdcp.Style = "text-align: center; vertical-align: middle";
            this.textBoxTotalHdcp.Text = "textBoxSinglesTotalHdcp";
            this.textBoxTotalHdcp.Top = 0.001F;
            this.textBoxTotalHdcp.Width = 0.5550013F;
            // 
            // textBoxGrandTotal
            // 
            this.textBoxGrandTotal.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGrandTotal.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGrandTotal.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGrandTotal.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxGrandTotal.Height = 0.3750001F;
            this.textBoxGrandTotal.Left = 6.941999F;
            this.textBoxGrandTotal.Name = "textBoxGrandTotal";
            this.textBoxGrandTotal.Style = "text-align: right";
            this.textBoxGrandTotal.Text = null;
            this.textBoxGrandTotal.Top = 0.375F;
            this.textBoxGrandTotal.Width = 0.5549999F;
            // 
            // labelSinglesPlayer
            // 
            this.labelSinglesPlayer.Height = 0.187F;
            this.labelSinglesPlayer.HyperLink = null;
            this.labelSinglesPlayer.Left = 1.312F;
            this.labelSinglesPlayer.Name = "labelSinglesPlayer";
            this.labelSinglesPlayer.Style = "font-weight: bold";
            this.labelSinglesPlayer.Text = "Player:";
            this.labelSinglesPlayer.Top = 0.375F;
            this.labelSinglesPlayer.Width = 0.562F;
            // 
            // labelSinglesPlayerSignature
            // 
            this.labelSinglesPlayerSignature.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesPlayerSignature.Height = 0.1870001F;
            this.labelSinglesPlayerSignature.HyperLink = null;
            this.labelSinglesPlayerSignature.Left = 1.937F;
            this.labelSinglesPlayerSignature.Name = "labelSinglesPlayerSignature";
            this.labelSinglesPlayerSignature.Style = "font-weight: bold";
            this.labelSinglesPlayerSignature.Text = "";
            this.labelSinglesPlayerSignature.Top = 0.375F;
            this.labelSinglesPlayerSignature.Width = 3.315F;
            // 
            // labelSinglesScorer
            // 
            this.labelSinglesScorer.Height = 0.188F;
            this.labelSinglesScorer.HyperLink = null;
            this.labelSinglesScorer.Left = 1.312F;
            this.labelSinglesScorer.Name = "labelSinglesScorer";
            this.labelSinglesScorer.Style = "font-weight: bold";
            this.labelSinglesScorer.Text = "Scorer:";
            this.labelSinglesScorer.Top = 0.062F;
            this.labelSinglesScorer.Width = 0.562F;
            // 
            // labelSinglesScorerSignature
            // 
            this.labelSinglesScorerSignature.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelSinglesScorerSignature.Height = 0.1870001F;
            this.labelSinglesScorerSignature.HyperLink = null;
            this.labelSinglesScorerSignature.Left = 1.937F;
            this.labelSinglesScorerSignature.Name = "labelSinglesScorerSignature";
            this.labelSinglesScorerSignature.Style = "font-weight: bold";
            this.labelSinglesScorerSignature.Text = "";
            this.labelSinglesScorerSignature.Top = 0.063F;
            this.labelSinglesScorerSignature.Width = 3.315F;
            // 
            // line3
            // 
            this.line3.Height = 0.7499999F;
            this.line3.Left = 7.5F;
            this.line3.LineWeight = 1.75F;
            this.line3.Name = "line3";
            this.line3.Top = 0.001F;
            this.line3.Width = 0F;
            this.line3.X1 = 7.5F;
            this.line3.X2 = 7.5F;
            this.line3.Y1 = 0.001F;
            this.line3.Y2 = 0.7509999F;
            // 
            // textBoxAverageSum
            // 
            this.textBoxAverageSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxAverageSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxAverageSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxAverageSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxAverageSum.DataField = "EnteringAverage";
            this.textBoxAverageSum.Height = 0.312F;
            this.textBoxAverageSum.Left = 0.125F;
            this.textBoxAverageSum.Name = "textBoxAverageSum";
            this.textBoxAverageSum.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.textBoxAverageSum.Text = "textBoxEntry";
            this.textBoxAverageSum.Top = 0F;
            this.textBoxAverageSum.Width = 0.623F;
            // 
            // textBoxHdcpSum
            // 
            this.textBoxHdcpSum.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxHdcpSum.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxHdcpSum.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxHdcpSum.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.textBoxHdcpSum.DataField = "Handicap";
            this.textBoxHdcpSum.Height = 0.312F;
            this.textBoxHdcpSum.Left = 0.753F;
            this.textBoxHdcpSum.Name = "textBoxHdcpSum";
            this.textBoxHdcpSum.Style = "text-align: center; vertical-align: middle";
            this.textBoxHdcpSum.Text = "textBoxEntry";
            this.textBoxHdcpSum.Top = 0F;
            this.textBoxHdcpSum.Width = 0.4400001F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.DataField = "LineupOrder";
            this.groupHeader2.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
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
            // ThreeGameLinkedEventSubReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHdcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHomeCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTeamName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRecapSheetNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHdcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSquad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSquad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRecapSheetNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTournamentName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalHdcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGrandTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalHdcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGrandTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesPlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesPlayerSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesScorer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSinglesScorerSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverageSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHdcpSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
