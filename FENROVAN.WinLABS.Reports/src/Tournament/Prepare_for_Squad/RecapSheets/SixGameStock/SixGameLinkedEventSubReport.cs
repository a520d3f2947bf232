/*
 * Builds the SQL for one team's six-game recap sheet and hands it to the base LoadData, which
 * fills the sections laid out in InitializeComponent. The constructor stores the tournament filter
 * and report options, and LoadData reads both when it builds the query, so it must run after
 * construction. LoadData combines a fixed column list with two option-dependent columns, four
 * equality filters, a join clause and a sort list. The column aliases are the DataField names the
 * layout binds to: TeamID drives the outer group, LineupOrder the inner group, and Handicap feeds
 * both the detail cell and the footer subtotal.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.SixGameStock
{
    /// <summary>
    ///     Summary description for SixGameLinkedEventSubReport.
    /// </summary>
    public partial class SixGameLinkedEventSubReport : SubReportBase
    {
        /// <summary>
        /// SortOption must equal this text exactly to sort by entry number; any other value gives
        /// TrnTeam.StartingLane as SortOrder.
        /// </summary>
        private const string EntryNumberSortOrder = "Event, Squad, Entry Number";
        private readonly TournamentFilter _tournamentFilter;
        private readonly ReportOptions _reportOptions;

        public SixGameLinkedEventSubReport(string connectionString, TournamentFilter tournamentFilter, ReportOptions reportOptions) : base(connectionString)
        {
            _tournamentFilter = tournamentFilter;
            _reportOptions = reportOptions; 
            InitializeComponent();
        }

        /// <summary>
        /// eventId is matched against TrnEvent.SquadsSharedWithEventID, not TrnEvent.ID, so every
        /// event whose squads are shared with that event qualifies.
        /// </summary>
        public void LoadData(long eventId, long squadId, long entryId, int recapSheetNumber)
        {
            // Renaming an alias here silently blanks the layout field bound to it. A StartingLane
            // of 0 becomes NULL, so the Lane box prints empty. LanePair rounds an even lane down
            // to its odd partner: lane 8 gives 7, and lane 7 stays 7. Division prefers the
            // handicap division over the scratch one and prints it as ChoiceNumber, ". ", Name, so
            // choice 2 named Open reads "2. Open". Handicap is computed only for a nonzero
            // handicapped division with method 'A'; otherwise it is 0, and the footer subtotal is
            // then 0 as well.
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
                                     @"TrnEntry.EntryNumber",
                                     "TrnTeam.RecapSheetNumber",
       @"CASE 
                    WHEN TrnTeam.StartingLane = 0 
                    THEN NULL 
                    ELSE TrnTeam.StartingLane 
                    END AS Lane",
                    "TrnTeamParticipant.EnteringAverage",
                    @"CASE 
                    WHEN HandicapDivision.ID <> 0 OR HandicapDivision.ID IS NOT NULL 
                    THEN CONCAT(HandicapDivision.ChoiceNumber, '. ', HandicapDivision.Name) 
                    WHEN ScratchDivision.ID <> 0 OR ScratchDivision.ID IS NOT NULL 
                    THEN CONCAT(ScratchDivision.ChoiceNumber, '. ', ScratchDivision.Name) 
                    ELSE NULL
                    END as Division", 
                    "TrnEvent.Name as EventName",
                    @"CASE 
                    WHEN TrnTeam.StartingLane % 2 = 0 
                    THEN TrnTeam.StartingLane - 1 
                    ELSE TrnTeam.StartingLane 
                    END AS LanePair", 
        @"CASE 
                    WHEN (TrnTeam.HandicappedDivisionID <> 0 AND TrnEvent.HandicapMethod = 'A') 
                    THEN dbo.fn_GetTeamDivisionHandicap(TrnTeam.HandicappedDivisionID, TrnTeamParticipant.EnteringAverage, TrnEvent.GamesPerSeries, NULL) 
                    ELSE 0
                    END AS Handicap",
                    "dbo.fn_LastNameFirst(Bowler.FirstName, Bowler.MiddleInit, Bowler.LastName, Bowler.Lineage) AS PersonName",
                    "TrnTeamParticipant.Lineup AS LineupOrder"
                };

            // These two columns depend on _tournamentFilter.CityOrigin and
            // _reportOptions.SortOption.
            columnList.Add(ConfigureContactCityState());
            columnList.Add(ConfigureSortOrderField());

            var filterList = ConfigureFilterList(eventId, squadId, entryId, recapSheetNumber);

            // The CROSS JOIN pairs every row with each LocalAssociation row, and alias la is read
            // by the home-association expression.
            const string fromClause = @"FROM TrnEvent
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
                                    CROSS JOIN LocalAssociation la";


            // TrnTeam.ID followed by TrnTeamParticipant.Lineup keeps each team's participants
            // together in lineup order. The TeamID and LineupOrder groups in the layout rely on
            // that ordering.
            var columnsToSort = new List<string>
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
            
            LoadData(columnList, fromClause, filterList, columnsToSort, null);
        }

        /// <summary>
        /// When CityOrigin is false, the text shows the home center if la.AssociationType is 'C',
        /// and the home association otherwise. Each inner CASE has no ELSE, so a zero CenterID or
        /// LocalAssociationID yields NULL. When CityOrigin is true, City "Dover" with State "DE"
        /// gives "Home city: Dover, DE", and with an empty State it gives "Home city: Dover".
        /// </summary>
        private string ConfigureContactCityState()
        {
            if (!_tournamentFilter.CityOrigin)
            {
                return @"CASE 
                            WHEN la.AssociationType = 'C' 
                            THEN 
                                CASE 
                                    WHEN TrnEntry.CenterID <> 0 
                                    THEN CONCAT('Home center: ', c.Name) 
                                    END 
                            ELSE 
                                CASE 
                                    WHEN TrnEntry.LocalAssociationID <> 0 
                                    THEN CONCAT('Home association: ', la.AssociationName) 
                                    END 
                            END as EntryContactCityState";
            }

            return @"CONCAT ('Home city: ' ,(
                    CASE 
                        WHEN LEN(Contact.STATE) = 0 
                        THEN Contact.City 
                        ELSE CONCAT (Contact.City, ', ', Contact.STATE)	
                        END
                    )) AS EntryContactCityState";
        }

        private string ConfigureSortOrderField()
        {
            return _reportOptions.SortOption.Value.Equals(EntryNumberSortOrder) ? "TrnEntry.EntryNumber as SortOrder" : "TrnTeam.StartingLane as SortOrder";
        }

        /// <summary>
        /// Each string is one equality condition, with the numeric arguments formatted straight
        /// into the SQL text. A zero id therefore matches only rows whose column is 0.
        /// </summary>
        private List<string> ConfigureFilterList(long eventId, long squadId, long entryId, int recapSheetNumber)
        {
            return new List<string>
                       {
                           $"TrnEvent.SquadsSharedWithEventID = {eventId}",
                           $"TrnTeam.TrnSquadID = {squadId}",
                           $"TrnTeam.TrnEntryID = {entryId}",
                           $"TrnTeam.RecapSheetNumber = {recapSheetNumber}"
                       };
        }
    }
}
