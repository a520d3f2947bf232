/*
 * Builds a tournament report that lists individual bowlers' game or series scores, ranked by total
 * score or by pins over average. The constructor creates the tournament and bowler filters,
 * registers them in ReportFilters and hooks ReportStart. When the report starts, LoadData runs one
 * SQL query that returns a row per game per bowler. It copies those rows into TeamHighAverageData
 * objects, adding up games per team and person in series mode. It then writes them back into the
 * same DataTable with computed TopScore, OverAvg and per-team bowler numbers, filters and sorts
 * them through a DataView, and binds the result. The ReportStart handler also chooses which of two
 * header and row band pairs prints, and whether the over-average columns show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using PageOrientation = GrapeCity.ActiveReports.Document.Section.PageOrientation;

namespace FENROVAN.WinLABS.Reports.Tournament.Determine_Winners
{
    /// <summary>
    /// Metadata for this report type: a Tournament / Determine Winners category path, a display
    /// name and title, the full type path, and a sort position of 3.
    /// </summary>
    [ReportInfo(
        RootCategory = "Tournament",
        ReportCategory = "Determine Winners",
        ReportName = "Individual High Scores",
        ReportPath = "FENROVAN.WinLABS.Reports.Tournament.Determine_Winners.IndividualHighScoresReport",
        Title = "IndividualHigh Scores",
        SortOrder = 3)]

    public class IndividualHighScoresReport:ReportBase
    {
        /// <summary>
        /// Filters are created in the constructor and set up by InitializeReport; LoadData reads
        /// their selections when the report starts.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;
        /// <summary>
        /// Adds the bowler-side WHERE conditions after the tournament filter's conditions in
        /// LoadData. GetSelectionCriteriaDisplay reads only the tournament filter, so this filter
        /// adds nothing to the criteria text.
        /// </summary>
        private readonly BowlerFilter _bowlerFilter;
        /// <summary>
        /// These three fields carry the last seen team, the last seen person and the bowler counter
        /// across the row loop in LoadData.
        /// </summary>
        long teamIDFlag = 0;
        /// <summary>
        /// Starts at 0. A row counts as a new team only when both its team and its person differ
        /// from the stored values.
        /// </summary>
        long personIDFlag = 0;
        /// <summary>
        /// Written as BowlerSeriaNo. Example: sorted rows (team 10, person 5), (10, 5), (10, 7),
        /// (11, 8) get 1, 1, 2, 1. Both rows of person 5 keep 1, person 7 is the second bowler on
        /// team 10, and team 11 restarts at 1.
        /// </summary>
        int personCounterFlag = 0;
        
       
        /// <summary>
        /// The connection string is only stored at this point. No query runs until ReportStart
        /// calls LoadData.
        /// </summary>
        public IndividualHighScoresReport(string connectionString)
                : base()
        {
            // Creates every band and control. The ReportStart handler later sets Visible on these
            // objects, so they must exist before the report can start.
            InitializeComponent();
            //Hook up the ReportStart event wit the corresponding handler
            ReportStart += IndividualHighScoresReportReportStart;
            // Both filters must exist before InitializeReport runs, because
            // InitializeTournamentFilter and InitializeBowlerFilter set them up and add them to
            // ReportFilters.
            _tournamentFilter = new TournamentFilter(filterMode: TournamentFilterMode.Bowler, sortBy: default(TournamentFilterMode));
            // The bowler filter is built with BowlerFilterType.MemberNoOnly.
            // InitializeBowlerFilter sets its remaining options.
            _bowlerFilter = new BowlerFilter(usBowlerType: BowlerFilterType.MemberNoOnly);
            // This runs last, so both filters are already assigned when InitializeTournamentFilter
            // and InitializeBowlerFilter configure them.
            InitializeReport(connectionString);
        }

        /// <summary>
        /// Runs once the report starts. The user's filter choices are known by then, so the data,
        /// layout and column visibility all follow from them.
        /// </summary>
        private void IndividualHighScoresReportReportStart(object sender, EventArgs e)
        {
            // Reads the tournament filter's choices as they stand at start, so the criteria list
            // matches the data that LoadData then queries.
            GetSelectionCriteriaDisplay();
            //Set Page Format
            LoadPageSettings(pageOrientation: PageOrientation.Landscape, margin: .25f, font: Entities.SupportedFonts.TimesNewRoman,
                        fontSize: .17f);
            //Some basic Report content
            LoadHeader(reportHeader1);
            // LoadData reads the filter flags and sets DataSource. It has to run here, before
            // rendering, so the report binds to the reshaped table.
            LoadData();

           // pageFooter is also empty in the designer. LoadFooter supplies its content, starting
           // at the top of the band.
           LoadFooter(pageFooter, top: 0f);
            //Manage data type to display

            detail.Visible = false;
            

            // Only one header and detail pair is shown. Detail2 and groupHeader2 carry the Hcp and
            // Total columns for handicapped scores; Detail1 and groupHeader1 show scratch only.
            if (_tournamentFilter.Handicapped)
            {
                Detail1.Visible = false;
                Detail2.Visible = true;
                groupHeader1.Visible = false;
                groupHeader2.Visible = true;
            }
            else
            {
                Detail1.Visible = true;
                Detail2.Visible = false;
                groupHeader1.Visible = true;
                // linOverAvg1 is set again by the over-average block below, so that block decides
                // its final visibility.
                linOverAvg1.Visible = false;
                groupHeader2.Visible = false;
            }

            //Manage Over Avg
            if (_tournamentFilter.OverAverage)
            {
                // Each band pair has its own copies. labOverAvg3, labOverAvg4 and linOverAvg1 are
                // in groupHeader1, labOverAvg1, labOverAvg2 and linOverAvg are in groupHeader2,
                // txtOverAvg1 is in Detail1 and txtOverAvg is in Detail2. All are set together
                // because the hidden pair does not print anyway.
                labOverAvg1.Visible = true;
                labOverAvg2.Visible = true;
                labOverAvg3.Visible = true;
                labOverAvg4.Visible = true;
                linOverAvg.Visible = true;
                linOverAvg1.Visible = true;
                txtOverAvg.Visible = true;
                txtOverAvg1.Visible = true;
            }
            else
            {
                // Only the display is turned off here. LoadData still computes OverAvg for every
                // row, but without this option it neither filters nor sorts on it.
                labOverAvg1.Visible = false;
                labOverAvg2.Visible = false;
                labOverAvg3.Visible = false;
                labOverAvg4.Visible = false;
                linOverAvg.Visible = false;
                linOverAvg1.Visible = false;
                txtOverAvg.Visible = false;
                txtOverAvg1.Visible = false;
            }
        }

        /// <summary>
        /// Fills the selection criteria list and subtitle from the tournament filter's current
        /// choices.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            // The list is shown because LoadReportOptions sets ShowSelectionCriteria to true.
            ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
            // LoadReportOptions sets ShowSubTitle to false, so this value is stored but not
            // requested for display.
            ReportOption.SubTitle = _tournamentFilter.Tournament;
        }

        /// <summary>
        /// Queries one row per game per bowler, turns them into game or series rows, writes them
        /// back into the same table, then filters and sorts with a DataView.
        /// </summary>
        private void LoadData()
        {

            // Aliases in this list are the column names read and written below and bound by the
            // designer's DataField values. Renaming one means changing all three places.
            var fieldList = new List<string>
            {
                "SUM(TrnIndividualGameScore.Score) AS ScratchScore",
                "TrnIndividualGameScore.GameNumber",
                "e.GamesPerSeries",
                "e.Type",
                "e.PlayersPerTeam",
                "e.NAME AS EventName",
                "e.ID AS EverntID",
                "sq.ChoiceNumber AS SquadNumber",
                "sq.ID AS SquadID",
                "TrnTeam.Handicap",
                "TrnTeam.RecapSheetOrder",
                "TrnTeam.RecapSheetNumber",
                "TrnEntry.EntryNumber",
                "TrnEntry.ID AS EntryID", 
                "TrnEntry.OBSessionID AS OBSessionID", 
                "TrnTeam.EnteringAverage",
                "TrnTeam.ID AS TeamID",
                "d.NAME AS DivisionHandicap" ,
                "TrnDivision_2.NAME AS DivisionScratch",
                "d.ID",
                "TrnDivision_2.ID AS TrnDivision2ID",
                "CONVERT(INT, '') AS ReportSeriaNo",
                "CONVERT(INT, '') AS BowlerSeriaNo",
                "CONVERT(INT, '') AS OverAvg",
                "CONVERT(INT, '') AS TopScore",
                "TrnRosterParticipant.PersonID",
                "TrnTeamParticipant.EnteringAverage AS PersonAVG",
                 "p.LastName + ', '+p.FirstName +' '+case when p.MiddleInit is not null then p.MiddleInit else '' end as personfullname",
                 "convert (Varchar, p.NationalIDPrefix) +'-'+convert (Varchar, p.NationalIDSuffix) as NationalID",
                 "(CONVERT(char, CURRENT_TIMESTAMP, 112) * 1 - CONVERT(char, BirthDate, 112)) / 10000 as Age",
                 "Gender",
                 "dbo.fn_GetSingleHandicap(TrnEntry.OBSessionID,TrnTeamParticipant.EnteringAverage,BirthDate,1,Gender,null) as CalculatedHandicap",
                "dbo.fn_GetSingleHandicap(TrnEntry.OBSessionID,TrnTeamParticipant.EnteringAverage,BirthDate,e.GamesPerSeries,Gender,null) as CalculatedHandicapSeries"

            };

           // The nested INNER JOIN ... ON chains bind right to left. Each ON clause joins the
           // table that opened its level, so moving a join changes which tables it relates.
           const string tableList = @"FROM TrnSquad AS sq
                                INNER JOIN TrnEntry
                                INNER JOIN OrganizedBowling AS ob
                                INNER JOIN OBSession AS s
                                INNER JOIN TrnEvent AS e
                                INNER JOIN TrnTeam ON e.ID = TrnTeam.TrnEventID ON s.ID = e.OBSessionID ON ob.ID = s.OrganizedBowlingID ON TrnEntry.ID = TrnTeam.TrnEntryID ON sq.ID = TrnTeam.TrnSquadID 
                                INNER JOIN Person AS p INNER JOIN TrnRosterParticipant ON p.ID = TrnRosterParticipant.PersonID INNER JOIN TrnTeamParticipant ON TrnRosterParticipant.ID = TrnTeamParticipant.TrnRosterParticipantID 
                                INNER JOIN TrnIndividualGameScore ON TrnTeamParticipant.ID = TrnIndividualGameScore.TrnTeamParticipantID ON TrnTeam.ID = TrnTeamParticipant.TrnTeamID 
                                LEFT OUTER JOIN TrnDivision AS d ON TrnTeam.HandicappedDivisionID = d.ID 
                                LEFT OUTER JOIN TrnDivision AS TrnDivision_2 ON TrnTeam.ScratchDivisionID = TrnDivision_2.ID 
                                ";

            // All WHERE conditions come from the two filters: the tournament ones first, then the
            // bowler ones. The conditions must use the table aliases in tableList, such as e, sq,
            // d and p.
            var filterList = new List<string>();
            filterList.AddRange(_tournamentFilter.GetFilterList());
            filterList.AddRange(_bowlerFilter.GetFilterList());

            // The SELECT groups on every non-aggregated column. With Score in the grouping,
            // SUM(Score) is one game's score per row, and games are totalled in C# below.
            var groupByList = new List<string>
            {
                "TrnIndividualGameScore.GameNumber",
                "e.GamesPerSeries",
                "e.Type",
                "e.PlayersPerTeam",
                "e.NAME",
                "e.ID",
                "sq.ChoiceNumber",
                "sq.ID",
                

                "TrnTeam.RecapSheetOrder",
                "TrnTeam.RecapSheetNumber" , 
                "TrnEntry.EntryNumber" , 
                "TrnEntry.ID" , 
                "TrnEntry.OBSessionID" ,
                
                "TrnTeam.EnteringAverage" ,
                "TrnTeam.Handicap" ,
                "TrnTeam.NAME" , "TrnTeam.ID" ,
                "d.NAME" , "d.ID" ,
                "TrnTeam.ID" ,
                "TrnDivision_2.NAME" , "TrnDivision_2.ID " ,


                "TrnRosterParticipant.PersonID" , "TrnTeamParticipant.EnteringAverage" , 
                "TrnIndividualGameScore.Score" , "p.LastName" , "p.FirstName" , "p.MiddleInit" , 
                "p.NationalIDSuffix" , 
                "p.NationalIDPrefix" , "BirthDate" , "Gender" , "d.HandicapBaseAverage" , "d.HandicapPercentage"
            };

   

            // This single entry holds three columns. The row loop below depends on rows of the
            // same team and person arriving together.
            var sortByFields = new List<string> { "TrnTeam.ID, PersonID, TopScore DESC" };

            ReportOption.SortOption = ReportOption.SortOption;

            // The CONVERT(INT, '') items add int-typed placeholder columns that are 0 for every
            // row in SQL Server. They give LoadData typed slots to overwrite later. Because
            // TopScore is still that constant at query time, the SQL order is effectively team,
            // then person.
            QueryHelper.Load(selectList: fieldList, fromList: tableList, filterList: filterList,
                orderByList: sortByFields, groupByList: groupByList);

            // Columns come from the query result, so every alias used later must be in fieldList.
            DataTable localDataTable = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
            
            //Created empy Table
            var dataHighStar = new List<TeamHighAverageData>();
            // seriaNumber gives each output row a distinct ReportSeriaNo. Detail1 and Detail2
            // group on that field, so a repeated value would merge bands.
            var seriaNumber = 1;
            
            
            
            // Game mode keeps one output row per game. Series mode folds all games of a team and
            // person into one row.
            if (_tournamentFilter.GameScore)
            {
                // Game mode: every query row, meaning one game of one bowler, becomes its own
                // entry. The list keeps the query's team and person order.
                foreach (DataRow row in localDataTable.Rows)
                {
                    var personName = row["personfullname"].ToString();
                    var personNationalID = row["NationalID"].ToString();
                    var personGender = row["Gender"].ToString();
                    // A DBNull value turns into an empty string through ToString, so a team
                    // without a scratch division is stored as "".
                    var divisionScort = row["DivisionScratch"].ToString();
                    // A null handicap from the database becomes an empty string here, and an empty
                    // string maps to 0 below.
                    var handicallCalc = row["CalculatedHandicap"].ToString();

                    // Convert.ToInt32 and Convert.ToInt64 throw on DBNull, so Age, EntryNumber,
                    // PersonAVG and the other converted columns must be non-null in every row.
                    // handicapSeries is 0 because game mode uses only the single-game handicap.
                    dataHighStar.Add(new TeamHighAverageData(
                        reportSeriaNo: seriaNumber,
                        gamesPerSeries: Convert.ToInt32(row["GamesPerSeries"]),
                        teamID: Convert.ToInt64(row["TeamID"]),
                        personName: personName,
                        personNameID: Convert.ToInt64(row["PersonID"]),
                        personNationalID: personNationalID,
                        personAge: Convert.ToInt32(row["Age"]),
                        personGender: personGender,
                        entryNumber: Convert.ToInt32(row["EntryNumber"]),
                        entringAvg: Convert.ToInt32(row["PersonAVG"]),
                        playersPerTeam: Convert.ToInt32(row["PlayersPerTeam"]),
                        recapSheet: Convert.ToInt32(row["RecapSheetNumber"]),
                        eventName: row["EventName"].ToString(),
                        divisionHandicap: row["DivisionHandicap"].ToString(),
                        divisionScratch: (!string.IsNullOrEmpty(divisionScort) ? divisionScort : ""),
                        squadNumber: Convert.ToInt32(row["SquadNumber"]),
                        avgNumber: Convert.ToInt64(row["EnteringAverage"]),
                        scratchScore: Convert.ToInt64(row["ScratchScore"]),
                        everntID: Convert.ToInt64(row["EverntID"]),
                        handicap: (!string.IsNullOrEmpty(handicallCalc) ? Convert.ToInt32(handicallCalc) : 0),
                       handicapSeries: 0,
                        squadID: Convert.ToInt64(row["SquadID"]),
                        entryID: Convert.ToInt64(row["EntryID"]),
                        recapSheetOrder: Convert.ToInt32(row["RecapSheetOrder"])
                        ));
                    // Each game entry gets its own number, so two games of one bowler stay
                    // separate lines under the ReportSeriaNo grouping.
                    seriaNumber++;
                }

            }

            else
            {
                // Series mode: the first row for a team and person creates the entry, and later
                // rows add their game score to it.
                foreach (DataRow row in localDataTable.Rows)
                {
                    //Game Score consolidate
                    var teamID = Convert.ToInt64(row["TeamID"]);
                    // Together with TeamID this is the merge key. The same person on two teams
                    // gives two separate series entries.
                    var personID = Convert.ToInt64(row["PersonID"]);
                    // FindIndex scans the whole list for each row, so a bowler's games are merged
                    // wherever they appear in the result. Example: games 200, 210 and 190 create
                    // an entry with 200, then add 210 and 190 for a ScratchScore of 600.
                    var searchData = dataHighStar.FindIndex(x => (x.TeamID == teamID && x.PersonNameID == personID));
                    // Later games only add ScratchScore. Every other field keeps the value from
                    // the first game row seen for that bowler.
                    if (searchData > -1)
                    {
                        // Update go add score
                        dataHighStar.First(x => (x.TeamID == teamID && x.PersonNameID == personID)).ScratchScore +=
                            Convert.ToInt32(row["ScratchScore"]);
                    }
                    else
                    {
                        var personName = row["personfullname"].ToString();
                        var personNationalID = row["NationalID"].ToString();
                        var personGender = row["Gender"].ToString();
                        var divisionScort = row["DivisionScratch"].ToString();
                        var handicallCalc = row["CalculatedHandicap"].ToString();

                        // The first row seen for a bowler fixes every field except ScratchScore.
                        // That includes the series handicap, which comes from
                        // CalculatedHandicapSeries, computed in SQL with e.GamesPerSeries in place
                        // of 1.
                        dataHighStar.Add(new TeamHighAverageData(
                            reportSeriaNo: seriaNumber,
                            gamesPerSeries: Convert.ToInt32(row["GamesPerSeries"]),
                            teamID: Convert.ToInt64(row["TeamID"]),
                            personName: personName,
                            personNameID: Convert.ToInt64(row["PersonID"]),
                            personNationalID: personNationalID,
                            personAge: Convert.ToInt32(row["Age"]),
                            personGender: personGender,
                            entryNumber: Convert.ToInt32(row["EntryNumber"]),
                            entringAvg: Convert.ToInt32(row["PersonAVG"]),
                            playersPerTeam: Convert.ToInt32(row["PlayersPerTeam"]),
                            recapSheet: Convert.ToInt32(row["RecapSheetNumber"]),
                            eventName: row["EventName"].ToString(),
                            divisionHandicap: row["DivisionHandicap"].ToString(),
                            divisionScratch: (!string.IsNullOrEmpty(divisionScort) ? divisionScort : ""),
                            squadNumber: Convert.ToInt32(row["SquadNumber"]),
                            avgNumber: Convert.ToInt64(row["EnteringAverage"]),
                            scratchScore: Convert.ToInt64(row["ScratchScore"]),
                            everntID: Convert.ToInt64(row["EverntID"]),
                            handicap: (!string.IsNullOrEmpty(handicallCalc) ? Convert.ToInt32(handicallCalc) : 0),
                            handicapSeries: Convert.ToInt32(row["CalculatedHandicapSeries"]),
                            squadID: Convert.ToInt64(row["SquadID"]),
                            entryID: Convert.ToInt64(row["EntryID"]),
                            recapSheetOrder: Convert.ToInt32(row["RecapSheetOrder"])
                            ));
                    }
                    // The counter rises for every database row, including merged ones, so series
                    // ReportSeriaNo values can skip. Example: 3 games per bowler gives 1, 4, 7.
                    // They stay distinct, which is all the grouping needs.
                    seriaNumber++;
                }
            }
            
            // Query result columns may come back read-only. Clearing that flag lets the rebuilt
            // rows below be written.
            foreach (DataColumn column in localDataTable.Columns)
            {
                // Without this, writing into the ReportSeriaNo, BowlerSeriaNo, TopScore and
                // OverAvg slots could throw if the loaded columns were marked read-only.
                column.ReadOnly = false; 
            }

            // Clear removes rows but keeps the column schema, so the same columns, including the
            // placeholder ones, get the reshaped data.
            localDataTable.Clear();

           // Rows are written in list order, which is team then person in both modes. The
           // BowlerSeriaNo counter below depends on that order.
           foreach (var pair in dataHighStar) {
                // Both the team and the person differ, so this is taken as a new team. The counter
                // restarts at 1.
                if ((teamIDFlag != pair.TeamID) && (personIDFlag != pair.PersonNameID))
                {
                    personCounterFlag = 1;
                    teamIDFlag = pair.TeamID;
                    personIDFlag = pair.PersonNameID;
                }

                // Same team with a new person: the next bowler on that team gets the next number.
                // This only works because rows are sorted by team then person.
                if ((teamIDFlag == pair.TeamID) && (personIDFlag != pair.PersonNameID))
                {
                    personCounterFlag = personCounterFlag + 1;
                    personIDFlag = pair.PersonNameID;
                }

                // NewRow uses the original query schema, so every column name written below must
                // be one of the fieldList aliases.
                var row = localDataTable.NewRow();
                // Detail1 and Detail2 group on this value, so each list entry prints as exactly
                // one line.
                row["ReportSeriaNo"] = pair.ReportSeriaNo;
                // Detail1 and Detail2 print this value under the Roster Number heading.
                row["BowlerSeriaNo"] = personCounterFlag;
                row["GamesPerSeries"] = pair.GamesPerSeries;
                row["TeamID"] = pair.TeamID;
                row["personfullname"] = pair.PersonName;
                row["PersonID"] = pair.PersonNameID;
                row["NationalID"] = pair.PersonNationalID;
                row["Age"] = pair.PersonAge;
                row["Gender"] = pair.PersonGender;
                row["EntryNumber"] = pair.EntryNumber;
                row["PlayersPerTeam"] = pair.PlayersPerTeam;
                row["RecapSheetNumber"] = pair.RecapSheet;
                row["EventName"] = pair.EventName;
                row["DivisionHandicap"] = pair.DivisionHandicap;
                row["DivisionScratch"] = pair.DivisionScratch;
                row["SquadNumber"] = pair.SquadNumber;
                // This is the team's entering average from TrnTeam. The bowler's own average goes
                // to PersonAVG below, and that is the value the bands show and the OverAvg
                // formulas use.
                row["EnteringAverage"] = pair.AvgNumber;
                row["EverntID"] = pair.EverntID;

                // Exactly one of the four Handicapped/GameScore blocks runs for each row, and each
                // sets ScratchScore, TopScore and OverAvg.
                if (_tournamentFilter.Handicapped & _tournamentFilter.GameScore)
                {
                    row["ScratchScore"] = pair.ScratchScore;
                    // A handicap of zero or below appears as 0 in the Hcp column.
                    if (pair.Handicap > 0)
                    {
                        row["CalculatedHandicap"] = pair.Handicap;
                    }
                    else
                    {
                        row["CalculatedHandicap"] = 0;
                    }

                    // Game with handicap. Example: scratch 210, handicap 20, average 180 gives
                    // TopScore 230 and OverAvg 50.
                    row["TopScore"] = pair.ScratchScore + pair.Handicap;
                     row["OverAvg"] = (pair.ScratchScore + pair.Handicap) - pair.EntringAvg;
                }

                // The == comparison binds tighter than &, so this reads Handicapped & (GameScore
                // == false), meaning handicapped series. The & operator on bools evaluates both
                // sides and does not short-circuit.
                if (_tournamentFilter.Handicapped & _tournamentFilter.GameScore == false)
                {
                    row["ScratchScore"] = pair.ScratchScore;
                    // The single-game handicap decides whether the series handicap is shown and
                    // added to TopScore.
                    if (pair.Handicap > 0)
                    {
                        // Example: Handicap 8 and HandicapSeries 24 with a series of 600 show 24
                        // in the Hcp column and a TopScore of 624.
                        row["CalculatedHandicap"] = pair.HandicapSeries;
                        row["TopScore"] = pair.ScratchScore + pair.HandicapSeries;
                    }
                    else
                    {
                        row["CalculatedHandicap"] = 0;
                        row["TopScore"] = pair.ScratchScore;
                    }
                    // Series OverAvg compares against average times games. Example: scratch 600,
                    // series handicap 60, average 180 over 3 games gives 660 - 540 = 120.
                    row["OverAvg"] = (pair.ScratchScore + pair.HandicapSeries) - (pair.EntringAvg * pair.GamesPerSeries);
                }
                // In the two scratch branches CalculatedHandicap is never set, so it stays DBNull.
                // Detail1 has no handicap column, so nothing shows it.
                if (_tournamentFilter.Handicapped == false & _tournamentFilter.GameScore == false)
                {
                    row["ScratchScore"] = pair.ScratchScore ;
                    row["TopScore"] = pair.ScratchScore ;
                    // Scratch series. Example: 600 - 180 × 3 = 60.
                    row["OverAvg"] = pair.ScratchScore - (pair.EntringAvg * pair.GamesPerSeries) ;
                }
                if (_tournamentFilter.Handicapped == false & _tournamentFilter.GameScore == true)
                {
                   row["ScratchScore"] = pair.ScratchScore;
                    row["TopScore"] = pair.ScratchScore ;
                     // Scratch game. Example: 210 - 180 = 30.
                     row["OverAvg"] = pair.ScratchScore - pair.EntringAvg ;
                }


                // Columns not written anywhere in this loop, such as Handicap, ID and
                // CalculatedHandicapSeries, stay DBNull in the rebuilt rows.
                row["SquadID"] = pair.SquadID;
                row["EntryID"] = pair.EntryID;
                row["RecapSheetOrder"] = pair.RecapSheetOrder;
                row["PersonAVG"] = pair.EntringAvg;
                localDataTable.Rows.Add(row);
            }

            // AcceptChanges marks the added rows unchanged. The DataView then shows them as
            // current rows.
            localDataTable.AcceptChanges();
            // The view is built on the rebuilt table, so RowFilter and Sort can use the computed
            // columns TopScore, OverAvg and PersonAVG.
            var dv = new DataView(localDataTable);
            // An empty filter shows every row. Each clause is joined with "and" only after one
            // already exists.
            var rowFilter = "";
            if (_tournamentFilter.OverAverage)
            {
                if (rowFilter != "")
                {
                    rowFilter += " and ";
                }

                // With over-average on, MinimumScore is compared against pins over average rather
                // than the total, and the comparison is strictly greater.
                rowFilter = rowFilter + ("OverAvg" + " >" + " " + _tournamentFilter.MinimumScore);
            }

            // Without over-average, a MinimumScore of 0 or less adds no condition, and otherwise
            // TopScore must strictly exceed it.
            if ((_tournamentFilter.OverAverage == false) && (_tournamentFilter.MinimumScore > 0))
            {
                if (rowFilter != "")
                {
                    rowFilter += " and ";
                }

                // Example: with MinimumScore 200, the filter text is "TopScore > 200", so a game
                // of exactly 200 is dropped and a game of 201 stays.
                rowFilter = rowFilter + ("TopScore" + " >" + " " + _tournamentFilter.MinimumScore); 
            }
            // A MaximumAverage of 0 or less means no limit. A bowler whose average equals the
            // limit is excluded, because the comparison is strictly less.
            if (_tournamentFilter.MaximumAverage > 0)
            {
                if (rowFilter != "")
                {
                    rowFilter += " and ";
                }

                // Example: with MaximumAverage 190, a bowler averaging 189 stays and one averaging
                // 190 is dropped.
                rowFilter = rowFilter + ("PersonAVG" + " <"  + " " + _tournamentFilter.MaximumAverage);
            } 

            // The filter uses DataView expression syntax with column names from the rebuilt table.
            // It can combine up to three clauses.
            dv.RowFilter = rowFilter;

            // Over-average ranking sorts by pins over average and overrides the chosen sort
            // option.
            if (_tournamentFilter.OverAverage)
            {
                dv.Sort = "OverAvg Desc";
            }
            else
            {
                // The only sort option defined in LoadSortOptions is "TopScore Desc".
                dv.Sort = ReportOption.SortOption.Key;

            }
            // ToTable copies only the filtered rows in sorted order, so the report binds to that
            // order.
            DataTable sortedDataTable = dv.ToTable();
            // Binding happens inside ReportStart, before the report engine reads any rows. The
            // report therefore renders only the filtered and sorted copy.
            DataSource = sortedDataTable;

        }

        /// <summary>
        /// ConnectionString must be set before ReportStart, because LoadData uses it.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            // The connection string is stored before anything else. LoadData reads it later
            // through the ConnectionString property.
            ConnectionString = connectionString;
            // The title is set here, before the filters are created. The subtitle and criteria
            // list are filled in later at ReportStart.
            LoadReportOptions(Title);
            // Sort options must exist before ReportStart, because LoadData reads
            // ReportOption.SortOption.Key when over-average is off.
            LoadSortOptions();
            InitializeTournamentFilter();
            InitializeBowlerFilter();
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            // The subtitle is turned off, but the selection criteria list is turned on.
            ReportOption.ShowSubTitle = false;
            ReportOption.ShowSelectionCriteria = true;
           
        }

        /// <summary>
        /// Keys are DataView sort expressions and are used as dv.Sort directly, so a key must name
        /// a column in the rebuilt table.
        /// </summary>
        private void LoadSortOptions()
        {
            // There is one option: key "TopScore Desc", shown as "TopScore". Its key sorts rows by
            // computed total score, highest first.
            ReportOption.SortOptions =
                new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("TopScore Desc", "TopScore")
                   
                    
                };
            

        }

        /// <summary>
        /// Adding the filter to ReportFilters exposes it for selection before the report starts.
        /// </summary>
        private void InitializeTournamentFilter()
        {
            // ShowHighScores and BowledEventOnly are turned on, while score grouping and
            // squad-report behaviour are turned off for this report.
            _tournamentFilter.ShowHighScores = true;
            _tournamentFilter.EnableScoreGrouping = false;
            _tournamentFilter.BowledEventOnly = true;
            _tournamentFilter.IsSquadReport = false;
            ReportFilters.Add(_tournamentFilter);
        }

        private void InitializeBowlerFilter()
        {
            // The one-bowler and all-bowlers choices are both offered, and all bowlers are used by
            // default.
            _bowlerFilter.ShowOneBowlerOrMember = true;
            _bowlerFilter.ShowAllBowlersOrMembers = true;
            _bowlerFilter.UseAllBowlersOrMembers = true;
            _bowlerFilter.ShowStatus = false;
            _bowlerFilter.IsBothActiveAndInactive = true;
            // Gender and age choices are shown, with both genders selected.
            _bowlerFilter.ShowGender = true;
            _bowlerFilter.IsBothMaleAndFemale = true;
            _bowlerFilter.ShowAges = true;
            // Birthday, unpaid, opted-out, suspended and deceased options are all hidden, and the
            // exclusion flags are left false.
            _bowlerFilter.ShowBirthday = false;
            _bowlerFilter.ShowUnpaid = false;
            _bowlerFilter.ExcludeUnpaid = false;
            _bowlerFilter.ShowOptedOut = false;
            _bowlerFilter.ExcludeOptedOut = false;
            _bowlerFilter.ShowSuspended = false;
            _bowlerFilter.ExcludeSuspended = false;
            _bowlerFilter.ShowDeceased = false;
            _bowlerFilter.ShowDeceased = false;
            ReportFilters.Add(_bowlerFilter);
        }
        protected override void Dispose(bool disposing)
        {
            // There is no extra cleanup here; disposal is passed straight to the base report.
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        private PageHeader pageHeader = null;
        /// <summary>
        /// This is the report's empty detail band. ReportStart hides it.
        /// </summary>
        private Detail detail = null;
        private PageFooter pageFooter = null;
        /// <summary>
        /// Bound to personfullname, which is the "Last, First M" string built in SQL. It prints in
        /// Detail2.
        /// </summary>
        private TextBox txtTeamName2;
        private Label label1;
        private Label label5;
        private Label label7;
        private Label label9;
        private Label label10;
        private Label label13;
        private Label label17;
        private Label label18;
        /// <summary>
        /// This band has zero height in the designer. LoadHeader fills it.
        /// </summary>
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        /// <summary>
        /// Column headings for the scratch layout: Name, National ID, Age, Gender, Entry Number,
        /// Roster Number, Event, Squad, Recap Sheet, Avg, Total Score and Over Avg.
        /// </summary>
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private TextBox txtNationalIDD2;
        private Label label2;
        private Line line2;
        private Line line3;
        private Line line4;
        private Line line5;
        private Line line6;
        private Line line7;
        private Line line8;
        private Line line9;
        /// <summary>
        /// Column headings for the handicapped layout. Hcp and Scratch Score columns are added, and
        /// Total Score shifts right.
        /// </summary>
        private GroupHeader groupHeader2;
        private Label label3;
        private Label label4;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Line line11;
        private Line line12;
        private Line line13;
        private Line line17;
        private Line line18;
        private Line line19;
        private Line line20;
        private GroupFooter groupFooter2;
        /// <summary>
        /// This is a group header used as the row band. Its DataField is ReportSeriaNo, so each
        /// distinct value starts a new group and prints one line.
        /// </summary>
        private GroupHeader Detail1;
        private TextBox txtTeamName1;
        private TextBox txtNationalIDD1;
        private TextBox txtSquadNumberD1;
        private TextBox txtPersonAVGD1;
        /// <summary>
        /// Bound to ScratchScore. In the scratch layout TopScore equals ScratchScore, so this is
        /// also the total.
        /// </summary>
        private TextBox txtScratchScoreD1;
        private TextBox txtEventNameD1;
        private GroupFooter groupFooter3;
        /// <summary>
        /// This row band is for the handicapped layout and is also grouped on ReportSeriaNo. It
        /// adds CalculatedHandicap and TopScore to the columns Detail1 shows.
        /// </summary>
        private GroupHeader Detail2;
        private GroupFooter groupFooter4;
        /// <summary>
        /// labOverAvg1 through labOverAvg4 are the two-line "Over / Avg" headings for both layouts.
        /// ReportStart shows or hides them.
        /// </summary>
        private Label labOverAvg4;
        private Label labOverAvg3;
        private Label labOverAvg2;
        private Label labOverAvg1;
        private Line linOverAvg;
        private TextBox txtOverAvg1;
        private Line linOverAvg1;
        private Label label6;
        private Line line1;
        private Label label8;
        private Label label11;
        private Line line10;
        private Label label14;
        private Label label15;
        private Line line21;
        private Label label16;
        private TextBox txtAgeD1;
        private TextBox txtRecapSheetNumberD1;
        private TextBox txtGenderD1;
        /// <summary>
        /// Bound to BowlerSeriaNo, not ReportSeriaNo. It fills the Roster Number column.
        /// </summary>
        private TextBox txtReportSeriaNoD1;
        private TextBox txtEntryNumberD1;
        private Label label12;
        private Label label19;
        private Line line14;
        private Line line15;
        private Label label20;
        private Line line22;
        private Label label29;
        private TextBox txtAgeD2;
        private TextBox txtGenderD2;
        private TextBox txtEntryNumberD2;
        private Label label28;
        private Line line16;
        private Label label30;
        private Line line23;
        private Label label31;
        private TextBox txtEventNameD2;
        private TextBox txtReportSeriaNoD2;
        private TextBox txtSquadNumberD2;
        private Label label32;
        private Line line24;
        private Label label33;
        private TextBox txtRecapSheetNumberD2;
        private TextBox txtOverAvg;
        private TextBox txtPersonAVGD2;
        /// <summary>
        /// Bound to CalculatedHandicap and printed under Hcp. It shows the series handicap in
        /// series mode.
        /// </summary>
        private TextBox txtHandicapD2;
        private TextBox txtScratchScoreD2;
        /// <summary>
        /// Bound to TopScore and printed under the Total Score heading.
        /// </summary>
        private TextBox txtTopScoreD2;
        /// <summary>
        /// Designer method. It creates the controls, sets their positions in inches, binds each
        /// DataField to a query alias, and adds the sections in nesting order. Both group header
        /// pairs start hidden here, and ReportStart turns one pair on.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(IndividualHighScoresReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtTeamName2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNationalIDD2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.labOverAvg4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labOverAvg3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.linOverAvg1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.labOverAvg2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labOverAvg1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.linOverAvg = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.Detail1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.txtTeamName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNationalIDD1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSquadNumberD1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonAVGD1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtScratchScoreD1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEventNameD1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOverAvg1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAgeD1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRecapSheetNumberD1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGenderD1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEntryNumberD1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtReportSeriaNoD1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter3 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.Detail2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.txtAgeD2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGenderD2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEntryNumberD2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEventNameD2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtReportSeriaNoD2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSquadNumberD2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRecapSheetNumberD2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOverAvg = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonAVGD2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHandicapD2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtScratchScoreD2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTopScoreD2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter4 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalIDD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labOverAvg4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labOverAvg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labOverAvg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labOverAvg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalIDD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSquadNumberD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAVGD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScratchScoreD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventNameD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverAvg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecapSheetNumberD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGenderD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNumberD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportSeriaNoD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGenderD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNumberD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventNameD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportSeriaNoD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSquadNumberD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecapSheetNumberD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAVGD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandicapD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScratchScoreD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopScoreD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = -9.313226E-10F;
            this.label1.Name = "label1";
            this.label1.Style = "color: Black; font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label1.Text = "Name";
            this.label1.Top = 0.167F;
            this.label1.Width = 1.895F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 1.988F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label5.Text = "National ID";
            this.label5.Top = 0.167F;
            this.label5.Width = 0.898F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 3.7F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label7.Text = "Gender";
            this.label7.Top = 0.167F;
            this.label7.Width = 0.5880001F;
            // 
            // label9
            // 
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 4.408F;
            this.label9.Name = "label9";
            this.label9.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label9.Text = "Number";
            this.label9.Top = 0.167F;
            this.label9.Width = 0.5780002F;
            // 
            // label10
            // 
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 6.937F;
            this.label10.Name = "label10";
            this.label10.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label10.Text = "Squad";
            this.label10.Top = 0.167F;
            this.label10.Width = 0.5279999F;
            // 
            // label13
            // 
            this.label13.Height = 0.2F;
            this.label13.HyperLink = null;
            this.label13.Left = 8.137003F;
            this.label13.Name = "label13";
            this.label13.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label13.Text = "Avg";
            this.label13.Top = 0.167F;
            this.label13.Width = 0.3579998F;
            // 
            // label17
            // 
            this.label17.Height = 0.2F;
            this.label17.HyperLink = null;
            this.label17.Left = 8.556997F;
            this.label17.Name = "label17";
            this.label17.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label17.Text = "Score";
            this.label17.Top = 0.167F;
            this.label17.Width = 0.5060187F;
            // 
            // label18
            // 
            this.label18.Height = 0.2F;
            this.label18.HyperLink = null;
            this.label18.Left = 8.55703F;
            this.label18.Name = "label18";
            this.label18.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label18.Text = "Total";
            this.label18.Top = 2.980232E-08F;
            this.label18.Width = 0.5060187F;
            // 
            // detail
            // 
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            // 
            // txtTeamName2
            // 
            this.txtTeamName2.DataField = "personfullname";
            this.txtTeamName2.Height = 0.2F;
            this.txtTeamName2.Left = 0F;
            this.txtTeamName2.Name = "txtTeamName2";
            this.txtTeamName2.Style = "color: Black";
            this.txtTeamName2.Text = "txtTeamName";
            this.txtTeamName2.Top = 0F;
            this.txtTeamName2.Width = 1.895F;
            // 
            // txtNationalIDD2
            // 
            this.txtNationalIDD2.DataField = "NationalID";
            this.txtNationalIDD2.Height = 0.2F;
            this.txtNationalIDD2.Left = 1.992F;
            this.txtNationalIDD2.Name = "txtNationalIDD2";
            this.txtNationalIDD2.Style = "text-align: right";
            this.txtNationalIDD2.Text = "txtNationalIDD2";
            this.txtNationalIDD2.Top = 0F;
            this.txtNationalIDD2.Width = 0.908F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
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
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.label5,
            this.label7,
            this.label9,
            this.label10,
            this.label13,
            this.label17,
            this.label18,
            this.label2,
            this.line2,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.line7,
            this.line8,
            this.line9,
            this.labOverAvg4,
            this.labOverAvg3,
            this.linOverAvg1,
            this.label6,
            this.line1,
            this.label8,
            this.label11,
            this.line10,
            this.label14,
            this.label15,
            this.line21,
            this.label16});
            this.groupHeader1.Height = 0.398F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            this.groupHeader1.Visible = false;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 5.789026F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label2.Text = "Event";
            this.label2.Top = 0.167F;
            this.label2.Width = 1.067974F;
            // 
            // line2
            // 
            this.line2.Height = 0.0002499819F;
            this.line2.Left = 0.0244174F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.3748125F;
            this.line2.Width = 1.878584F;
            this.line2.X1 = 1.903001F;
            this.line2.X2 = 0.0244174F;
            this.line2.Y1 = 0.3750625F;
            this.line2.Y2 = 0.3748125F;
            // 
            // line3
            // 
            this.line3.Height = 0.0001874864F;
            this.line3.Left = 2.016418F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.3728125F;
            this.line3.Width = 0.9685819F;
            this.line3.X1 = 2.985F;
            this.line3.X2 = 2.016418F;
            this.line3.Y1 = 0.373F;
            this.line3.Y2 = 0.3728125F;
            // 
            // line4
            // 
            this.line4.Height = 0.0001249909F;
            this.line4.Left = 4.407712F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.372875F;
            this.line4.Width = 0.579288F;
            this.line4.X1 = 4.987F;
            this.line4.X2 = 4.407712F;
            this.line4.Y1 = 0.373F;
            this.line4.Y2 = 0.372875F;
            // 
            // line5
            // 
            this.line5.Height = 0.0001874864F;
            this.line5.Left = 3.700418F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.3728125F;
            this.line5.Width = 0.608582F;
            this.line5.X1 = 4.309F;
            this.line5.X2 = 3.700418F;
            this.line5.Y1 = 0.373F;
            this.line5.Y2 = 0.3728125F;
            // 
            // line6
            // 
            this.line6.Height = 0.0002499819F;
            this.line6.Left = 5.803424F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.37575F;
            this.line6.Width = 1.058576F;
            this.line6.X1 = 6.862F;
            this.line6.X2 = 5.803424F;
            this.line6.Y1 = 0.376F;
            this.line6.Y2 = 0.37575F;
            // 
            // line7
            // 
            this.line7.Height = 0.0002499819F;
            this.line7.Left = 6.937418F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.37575F;
            this.line7.Width = 0.5085821F;
            this.line7.X1 = 7.446F;
            this.line7.X2 = 6.937418F;
            this.line7.Y1 = 0.376F;
            this.line7.Y2 = 0.37575F;
            // 
            // line8
            // 
            this.line8.Height = 0.0002499819F;
            this.line8.Left = 8.138422F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.37575F;
            this.line8.Width = 0.3585758F;
            this.line8.X1 = 8.496998F;
            this.line8.X2 = 8.138422F;
            this.line8.Y1 = 0.376F;
            this.line8.Y2 = 0.37575F;
            // 
            // line9
            // 
            this.line9.Height = 0.0002499819F;
            this.line9.Left = 8.576414F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.37575F;
            this.line9.Width = 0.4885845F;
            this.line9.X1 = 9.064999F;
            this.line9.X2 = 8.576414F;
            this.line9.Y1 = 0.376F;
            this.line9.Y2 = 0.37575F;
            // 
            // labOverAvg4
            // 
            this.labOverAvg4.Height = 0.2F;
            this.labOverAvg4.HyperLink = null;
            this.labOverAvg4.Left = 9.107031F;
            this.labOverAvg4.Name = "labOverAvg4";
            this.labOverAvg4.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.labOverAvg4.Text = "Avg";
            this.labOverAvg4.Top = 0.167F;
            this.labOverAvg4.Width = 0.5260001F;
            // 
            // labOverAvg3
            // 
            this.labOverAvg3.Height = 0.2F;
            this.labOverAvg3.HyperLink = null;
            this.labOverAvg3.Left = 9.110031F;
            this.labOverAvg3.Name = "labOverAvg3";
            this.labOverAvg3.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.labOverAvg3.Text = "Over";
            this.labOverAvg3.Top = 2.980232E-08F;
            this.labOverAvg3.Width = 0.5260001F;
            // 
            // linOverAvg1
            // 
            this.linOverAvg1.Height = 0.0002499819F;
            this.linOverAvg1.Left = 9.123447F;
            this.linOverAvg1.LineWeight = 1F;
            this.linOverAvg1.Name = "linOverAvg1";
            this.linOverAvg1.Top = 0.37575F;
            this.linOverAvg1.Width = 0.4885826F;
            this.linOverAvg1.X1 = 9.61203F;
            this.linOverAvg1.X2 = 9.123447F;
            this.linOverAvg1.Y1 = 0.376F;
            this.linOverAvg1.Y2 = 0.37575F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 3.172F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label6.Text = "Age";
            this.label6.Top = 0.167F;
            this.label6.Width = 0.3480001F;
            // 
            // line1
            // 
            this.line1.Height = 0.0001874864F;
            this.line1.Left = 3.172418F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.3728125F;
            this.line1.Width = 0.408582F;
            this.line1.X1 = 3.581F;
            this.line1.X2 = 3.172418F;
            this.line1.Y1 = 0.373F;
            this.line1.Y2 = 0.3728125F;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 4.408999F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label8.Text = "Entry";
            this.label8.Top = 0.01000001F;
            this.label8.Width = 0.5780002F;
            // 
            // label11
            // 
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 5.156F;
            this.label11.Name = "label11";
            this.label11.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label11.Text = "Number";
            this.label11.Top = 0.166F;
            this.label11.Width = 0.5780002F;
            // 
            // line10
            // 
            this.line10.Height = 0.0001249909F;
            this.line10.Left = 5.155712F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.372875F;
            this.line10.Width = 0.5792899F;
            this.line10.X1 = 5.735002F;
            this.line10.X2 = 5.155712F;
            this.line10.Y1 = 0.373F;
            this.line10.Y2 = 0.372875F;
            // 
            // label14
            // 
            this.label14.Height = 0.2F;
            this.label14.HyperLink = null;
            this.label14.Left = 5.157001F;
            this.label14.Name = "label14";
            this.label14.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label14.Text = "Roster";
            this.label14.Top = 0.009000033F;
            this.label14.Width = 0.5780002F;
            // 
            // label15
            // 
            this.label15.Height = 0.2F;
            this.label15.HyperLink = null;
            this.label15.Left = 7.506001F;
            this.label15.Name = "label15";
            this.label15.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label15.Text = "Sheet";
            this.label15.Top = 0.167F;
            this.label15.Width = 0.5780002F;
            // 
            // line21
            // 
            this.line21.Height = 0.0001249909F;
            this.line21.Left = 7.505713F;
            this.line21.LineWeight = 1F;
            this.line21.Name = "line21";
            this.line21.Top = 0.3758125F;
            this.line21.Width = 0.5792899F;
            this.line21.X1 = 8.085003F;
            this.line21.X2 = 7.505713F;
            this.line21.Y1 = 0.3759375F;
            this.line21.Y2 = 0.3758125F;
            // 
            // label16
            // 
            this.label16.Height = 0.2F;
            this.label16.HyperLink = null;
            this.label16.Left = 7.507F;
            this.label16.Name = "label16";
            this.label16.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label16.Text = "Recap";
            this.label16.Top = 0.01000001F;
            this.label16.Width = 0.5780002F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.01041667F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label3,
            this.label4,
            this.label21,
            this.label22,
            this.label23,
            this.label24,
            this.label25,
            this.label26,
            this.label27,
            this.line11,
            this.line12,
            this.line13,
            this.line17,
            this.line18,
            this.line19,
            this.line20,
            this.labOverAvg2,
            this.labOverAvg1,
            this.linOverAvg,
            this.label12,
            this.label19,
            this.line14,
            this.line15,
            this.label20,
            this.line22,
            this.label29,
            this.label28,
            this.line16,
            this.label30,
            this.line23,
            this.label31,
            this.label32,
            this.line24,
            this.label33});
            this.groupHeader2.Height = 0.415F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            this.groupHeader2.Visible = false;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.004F;
            this.label3.Name = "label3";
            this.label3.Style = "color: Black; font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label3.Text = "Name";
            this.label3.Top = 0.18F;
            this.label3.Width = 1.895F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 1.992F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label4.Text = "National ID";
            this.label4.Top = 0.18F;
            this.label4.Width = 0.8980001F;
            // 
            // label21
            // 
            this.label21.Height = 0.2F;
            this.label21.HyperLink = null;
            this.label21.Left = 6.48F;
            this.label21.Name = "label21";
            this.label21.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label21.Text = "Squad";
            this.label21.Top = 0.18F;
            this.label21.Width = 0.5279999F;
            // 
            // label22
            // 
            this.label22.Height = 0.2F;
            this.label22.HyperLink = null;
            this.label22.Left = 7.633976F;
            this.label22.Name = "label22";
            this.label22.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label22.Text = "Avg";
            this.label22.Top = 0.18F;
            this.label22.Width = 0.3579998F;
            // 
            // label23
            // 
            this.label23.Height = 0.2F;
            this.label23.HyperLink = null;
            this.label23.Left = 8.024969F;
            this.label23.Name = "label23";
            this.label23.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label23.Text = "Hcp";
            this.label23.Top = 0.18F;
            this.label23.Width = 0.408F;
            // 
            // label24
            // 
            this.label24.Height = 0.2F;
            this.label24.HyperLink = null;
            this.label24.Left = 8.506947F;
            this.label24.Name = "label24";
            this.label24.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label24.Text = "Score";
            this.label24.Top = 0.18F;
            this.label24.Width = 0.646F;
            // 
            // label25
            // 
            this.label25.Height = 0.2F;
            this.label25.HyperLink = null;
            this.label25.Left = 8.506947F;
            this.label25.Name = "label25";
            this.label25.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label25.Text = "Scratch";
            this.label25.Top = 0.01500008F;
            this.label25.Width = 0.646F;
            // 
            // label26
            // 
            this.label26.Height = 0.2F;
            this.label26.HyperLink = null;
            this.label26.Left = 9.213963F;
            this.label26.Name = "label26";
            this.label26.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label26.Text = "Score";
            this.label26.Top = 0.18F;
            this.label26.Width = 0.5260001F;
            // 
            // label27
            // 
            this.label27.Height = 0.2F;
            this.label27.HyperLink = null;
            this.label27.Left = 9.213963F;
            this.label27.Name = "label27";
            this.label27.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label27.Text = "Total";
            this.label27.Top = 0.01500008F;
            this.label27.Width = 0.5260001F;
            // 
            // line11
            // 
            this.line11.Height = 0.0002500117F;
            this.line11.Left = 9.219379F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.39775F;
            this.line11.Width = 0.5285873F;
            this.line11.X1 = 9.747967F;
            this.line11.X2 = 9.219379F;
            this.line11.Y1 = 0.398F;
            this.line11.Y2 = 0.39775F;
            // 
            // line12
            // 
            this.line12.Height = 0.0002500117F;
            this.line12.Left = 0.02841645F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0.39775F;
            this.line12.Width = 1.878584F;
            this.line12.X1 = 1.907F;
            this.line12.X2 = 0.02841645F;
            this.line12.Y1 = 0.398F;
            this.line12.Y2 = 0.39775F;
            // 
            // line13
            // 
            this.line13.Height = 0.0002500117F;
            this.line13.Left = 2.020417F;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0.39775F;
            this.line13.Width = 0.848583F;
            this.line13.X1 = 2.869F;
            this.line13.X2 = 2.020417F;
            this.line13.Y1 = 0.398F;
            this.line13.Y2 = 0.39775F;
            // 
            // line17
            // 
            this.line17.Height = 0.0002500117F;
            this.line17.Left = 6.501397F;
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 0.39775F;
            this.line17.Width = 0.4885788F;
            this.line17.X1 = 6.989976F;
            this.line17.X2 = 6.501397F;
            this.line17.Y1 = 0.398F;
            this.line17.Y2 = 0.39775F;
            // 
            // line18
            // 
            this.line18.Height = 0.0002500117F;
            this.line18.Left = 7.635393F;
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 0.39775F;
            this.line18.Width = 0.3585749F;
            this.line18.X1 = 7.993968F;
            this.line18.X2 = 7.635393F;
            this.line18.Y1 = 0.398F;
            this.line18.Y2 = 0.39775F;
            // 
            // line19
            // 
            this.line19.Height = 0.0002500117F;
            this.line19.Left = 8.053383F;
            this.line19.LineWeight = 1F;
            this.line19.Name = "line19";
            this.line19.Top = 0.39775F;
            this.line19.Width = 0.3785858F;
            this.line19.X1 = 8.431969F;
            this.line19.X2 = 8.053383F;
            this.line19.Y1 = 0.398F;
            this.line19.Y2 = 0.39775F;
            // 
            // line20
            // 
            this.line20.Height = 0.0002501011F;
            this.line20.Left = 8.513416F;
            this.line20.LineWeight = 1F;
            this.line20.Name = "line20";
            this.line20.Top = 0.39775F;
            this.line20.Width = 0.6585846F;
            this.line20.X1 = 9.172001F;
            this.line20.X2 = 8.513416F;
            this.line20.Y1 = 0.3980001F;
            this.line20.Y2 = 0.39775F;
            // 
            // labOverAvg2
            // 
            this.labOverAvg2.Height = 0.2F;
            this.labOverAvg2.HyperLink = null;
            this.labOverAvg2.Left = 9.806002F;
            this.labOverAvg2.Name = "labOverAvg2";
            this.labOverAvg2.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.labOverAvg2.Text = "Avg";
            this.labOverAvg2.Top = 0.18F;
            this.labOverAvg2.Width = 0.5260001F;
            // 
            // labOverAvg1
            // 
            this.labOverAvg1.Height = 0.2F;
            this.labOverAvg1.HyperLink = null;
            this.labOverAvg1.Left = 9.806002F;
            this.labOverAvg1.Name = "labOverAvg1";
            this.labOverAvg1.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.labOverAvg1.Text = "Over";
            this.labOverAvg1.Top = 0.01500008F;
            this.labOverAvg1.Width = 0.5260001F;
            // 
            // linOverAvg
            // 
            this.linOverAvg.Height = 0.0002500117F;
            this.linOverAvg.Left = 9.811419F;
            this.linOverAvg.LineWeight = 1F;
            this.linOverAvg.Name = "linOverAvg";
            this.linOverAvg.Top = 0.39775F;
            this.linOverAvg.Width = 0.5285816F;
            this.linOverAvg.X1 = 10.34F;
            this.linOverAvg.X2 = 9.811419F;
            this.linOverAvg.Y1 = 0.398F;
            this.linOverAvg.Y2 = 0.39775F;
            // 
            // label12
            // 
            this.label12.Height = 0.2F;
            this.label12.HyperLink = null;
            this.label12.Left = 3.509F;
            this.label12.Name = "label12";
            this.label12.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label12.Text = "Gender";
            this.label12.Top = 0.18F;
            this.label12.Width = 0.5880002F;
            // 
            // label19
            // 
            this.label19.Height = 0.2F;
            this.label19.HyperLink = null;
            this.label19.Left = 4.216997F;
            this.label19.Name = "label19";
            this.label19.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label19.Text = "Number";
            this.label19.Top = 0.18F;
            this.label19.Width = 0.5780002F;
            // 
            // line14
            // 
            this.line14.Height = 0.0001250207F;
            this.line14.Left = 4.216709F;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0.3978125F;
            this.line14.Width = 0.579288F;
            this.line14.X1 = 4.795997F;
            this.line14.X2 = 4.216709F;
            this.line14.Y1 = 0.3979375F;
            this.line14.Y2 = 0.3978125F;
            // 
            // line15
            // 
            this.line15.Height = 0.0001874864F;
            this.line15.Left = 3.509418F;
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 0.3977813F;
            this.line15.Width = 0.6085792F;
            this.line15.X1 = 4.117997F;
            this.line15.X2 = 3.509418F;
            this.line15.Y1 = 0.3979688F;
            this.line15.Y2 = 0.3977813F;
            // 
            // label20
            // 
            this.label20.Height = 0.2F;
            this.label20.HyperLink = null;
            this.label20.Left = 2.981F;
            this.label20.Name = "label20";
            this.label20.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label20.Text = "Age";
            this.label20.Top = 0.18F;
            this.label20.Width = 0.348F;
            // 
            // line22
            // 
            this.line22.Height = 0.0001874864F;
            this.line22.Left = 2.981418F;
            this.line22.LineWeight = 1F;
            this.line22.Name = "line22";
            this.line22.Top = 0.3977813F;
            this.line22.Width = 0.4085822F;
            this.line22.X1 = 3.39F;
            this.line22.X2 = 2.981418F;
            this.line22.Y1 = 0.3979688F;
            this.line22.Y2 = 0.3977813F;
            // 
            // label29
            // 
            this.label29.Height = 0.2F;
            this.label29.HyperLink = null;
            this.label29.Left = 4.217996F;
            this.label29.Name = "label29";
            this.label29.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label29.Text = "Entry";
            this.label29.Top = 0.01500008F;
            this.label29.Width = 0.5780002F;
            // 
            // label28
            // 
            this.label28.Height = 0.2F;
            this.label28.HyperLink = null;
            this.label28.Left = 5.499F;
            this.label28.Name = "label28";
            this.label28.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label28.Text = "Event";
            this.label28.Top = 0.18F;
            this.label28.Width = 0.9280003F;
            // 
            // line16
            // 
            this.line16.Height = 0.0002500117F;
            this.line16.Left = 5.513399F;
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 0.39775F;
            this.line16.Width = 0.938601F;
            this.line16.X1 = 6.452F;
            this.line16.X2 = 5.513399F;
            this.line16.Y1 = 0.398F;
            this.line16.Y2 = 0.39775F;
            // 
            // label30
            // 
            this.label30.Height = 0.2F;
            this.label30.HyperLink = null;
            this.label30.Left = 4.865974F;
            this.label30.Name = "label30";
            this.label30.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label30.Text = "Number";
            this.label30.Top = 0.18F;
            this.label30.Width = 0.5780002F;
            // 
            // line23
            // 
            this.line23.Height = 0.0001250207F;
            this.line23.Left = 4.865686F;
            this.line23.LineWeight = 1F;
            this.line23.Name = "line23";
            this.line23.Top = 0.3978125F;
            this.line23.Width = 0.5792899F;
            this.line23.X1 = 5.444976F;
            this.line23.X2 = 4.865686F;
            this.line23.Y1 = 0.3979375F;
            this.line23.Y2 = 0.3978125F;
            // 
            // label31
            // 
            this.label31.Height = 0.2F;
            this.label31.HyperLink = null;
            this.label31.Left = 4.866975F;
            this.label31.Name = "label31";
            this.label31.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label31.Text = "Roster";
            this.label31.Top = 0.01500008F;
            this.label31.Width = 0.5780002F;
            // 
            // label32
            // 
            this.label32.Height = 0.2F;
            this.label32.HyperLink = null;
            this.label32.Left = 7.029F;
            this.label32.Name = "label32";
            this.label32.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label32.Text = "Sheet";
            this.label32.Top = 0.189F;
            this.label32.Width = 0.5780002F;
            // 
            // line24
            // 
            this.line24.Height = 0.0001250207F;
            this.line24.Left = 7.028716F;
            this.line24.LineWeight = 1F;
            this.line24.Name = "line24";
            this.line24.Top = 0.3978125F;
            this.line24.Width = 0.5792818F;
            this.line24.X1 = 7.607998F;
            this.line24.X2 = 7.028716F;
            this.line24.Y1 = 0.3979375F;
            this.line24.Y2 = 0.3978125F;
            // 
            // label33
            // 
            this.label33.Height = 0.2F;
            this.label33.HyperLink = null;
            this.label33.Left = 7.03F;
            this.label33.Name = "label33";
            this.label33.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.label33.Text = "Recap";
            this.label33.Top = 0.032F;
            this.label33.Width = 0.5780002F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtTeamName1,
            this.txtNationalIDD1,
            this.txtSquadNumberD1,
            this.txtPersonAVGD1,
            this.txtScratchScoreD1,
            this.txtEventNameD1,
            this.txtOverAvg1,
            this.txtAgeD1,
            this.txtRecapSheetNumberD1,
            this.txtGenderD1,
            this.txtEntryNumberD1,
            this.txtReportSeriaNoD1});
            this.Detail1.DataField = "ReportSeriaNo";
            this.Detail1.Height = 0.18F;
            this.Detail1.Name = "Detail1";
            this.Detail1.Visible = false;
            // 
            // txtTeamName1
            // 
            this.txtTeamName1.DataField = "personfullname";
            this.txtTeamName1.Height = 0.18F;
            this.txtTeamName1.Left = 0.018F;
            this.txtTeamName1.Name = "txtTeamName1";
            this.txtTeamName1.Text = "txtTeamName";
            this.txtTeamName1.Top = 0F;
            this.txtTeamName1.Width = 1.895F;
            // 
            // txtNationalIDD1
            // 
            this.txtNationalIDD1.DataField = "NationalID";
            this.txtNationalIDD1.Height = 0.18F;
            this.txtNationalIDD1.Left = 1.991F;
            this.txtNationalIDD1.Name = "txtNationalIDD1";
            this.txtNationalIDD1.Style = "text-align: right";
            this.txtNationalIDD1.Text = "txtNationalIDD1";
            this.txtNationalIDD1.Top = 0F;
            this.txtNationalIDD1.Width = 0.9080002F;
            // 
            // txtSquadNumberD1
            // 
            this.txtSquadNumberD1.DataField = "SquadNumber";
            this.txtSquadNumberD1.Height = 0.18F;
            this.txtSquadNumberD1.Left = 7.039001F;
            this.txtSquadNumberD1.Name = "txtSquadNumberD1";
            this.txtSquadNumberD1.Text = "txtSquadNumberD1";
            this.txtSquadNumberD1.Top = 0F;
            this.txtSquadNumberD1.Width = 0.3980002F;
            // 
            // txtPersonAVGD1
            // 
            this.txtPersonAVGD1.DataField = "PersonAVG";
            this.txtPersonAVGD1.Height = 0.18F;
            this.txtPersonAVGD1.Left = 8.087027F;
            this.txtPersonAVGD1.Name = "txtPersonAVGD1";
            this.txtPersonAVGD1.Style = "color: Black; text-align: right";
            this.txtPersonAVGD1.Text = "txtPersonAVGD1";
            this.txtPersonAVGD1.Top = 0F;
            this.txtPersonAVGD1.Width = 0.3280005F;
            // 
            // txtScratchScoreD1
            // 
            this.txtScratchScoreD1.DataField = "ScratchScore";
            this.txtScratchScoreD1.Height = 0.18F;
            this.txtScratchScoreD1.Left = 8.589001F;
            this.txtScratchScoreD1.Name = "txtScratchScoreD1";
            this.txtScratchScoreD1.Style = "text-align: right";
            this.txtScratchScoreD1.Text = "txtScratchScoreD1";
            this.txtScratchScoreD1.Top = 0F;
            this.txtScratchScoreD1.Width = 0.412001F;
            // 
            // txtEventNameD1
            // 
            this.txtEventNameD1.DataField = "EventName";
            this.txtEventNameD1.Height = 0.18F;
            this.txtEventNameD1.Left = 5.823F;
            this.txtEventNameD1.Name = "txtEventNameD1";
            this.txtEventNameD1.Text = "txtEventNameD1";
            this.txtEventNameD1.Top = 0F;
            this.txtEventNameD1.Width = 1.058F;
            // 
            // txtOverAvg1
            // 
            this.txtOverAvg1.DataField = "OverAvg";
            this.txtOverAvg1.Height = 0.18F;
            this.txtOverAvg1.Left = 9.124001F;
            this.txtOverAvg1.Name = "txtOverAvg1";
            this.txtOverAvg1.Style = "text-align: right";
            this.txtOverAvg1.Text = null;
            this.txtOverAvg1.Top = 0F;
            this.txtOverAvg1.Width = 0.467999F;
            // 
            // txtAgeD1
            // 
            this.txtAgeD1.DataField = "Age";
            this.txtAgeD1.Height = 0.18F;
            this.txtAgeD1.Left = 3.262F;
            this.txtAgeD1.Name = "txtAgeD1";
            this.txtAgeD1.Style = "text-align: left";
            this.txtAgeD1.Text = "txtAgeD1";
            this.txtAgeD1.Top = 0F;
            this.txtAgeD1.Width = 0.308F;
            // 
            // txtRecapSheetNumberD1
            // 
            this.txtRecapSheetNumberD1.DataField = "RecapSheetNumber";
            this.txtRecapSheetNumberD1.Height = 0.18F;
            this.txtRecapSheetNumberD1.Left = 7.618001F;
            this.txtRecapSheetNumberD1.Name = "txtRecapSheetNumberD1";
            this.txtRecapSheetNumberD1.Text = "txtRecapSheetNumberD1";
            this.txtRecapSheetNumberD1.Top = 0F;
            this.txtRecapSheetNumberD1.Width = 0.388F;
            // 
            // txtGenderD1
            // 
            this.txtGenderD1.DataField = "Gender";
            this.txtGenderD1.Height = 0.18F;
            this.txtGenderD1.Left = 3.84F;
            this.txtGenderD1.Name = "txtGenderD1";
            this.txtGenderD1.Style = "text-align: left";
            this.txtGenderD1.Text = "txtGenderD1";
            this.txtGenderD1.Top = 0F;
            this.txtGenderD1.Width = 0.4480003F;
            // 
            // txtEntryNumberD1
            // 
            this.txtEntryNumberD1.DataField = "EntryNumber";
            this.txtEntryNumberD1.Height = 0.18F;
            this.txtEntryNumberD1.Left = 4.409F;
            this.txtEntryNumberD1.Name = "txtEntryNumberD1";
            this.txtEntryNumberD1.Style = "text-align: right";
            this.txtEntryNumberD1.Text = "txtEntryNumberD1";
            this.txtEntryNumberD1.Top = 0F;
            this.txtEntryNumberD1.Width = 0.418F;
            // 
            // txtReportSeriaNoD1
            // 
            this.txtReportSeriaNoD1.DataField = "BowlerSeriaNo";
            this.txtReportSeriaNoD1.Height = 0.18F;
            this.txtReportSeriaNoD1.Left = 5.286F;
            this.txtReportSeriaNoD1.Name = "txtReportSeriaNoD1";
            this.txtReportSeriaNoD1.Style = "text-align: right";
            this.txtReportSeriaNoD1.Text = "txtReportSeriaNoD1";
            this.txtReportSeriaNoD1.Top = 0F;
            this.txtReportSeriaNoD1.Width = 0.3579996F;
            // 
            // groupFooter3
            // 
            this.groupFooter3.Height = 0F;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtTeamName2,
            this.txtNationalIDD2,
            this.txtAgeD2,
            this.txtGenderD2,
            this.txtEntryNumberD2,
            this.txtEventNameD2,
            this.txtReportSeriaNoD2,
            this.txtSquadNumberD2,
            this.txtRecapSheetNumberD2,
            this.txtOverAvg,
            this.txtPersonAVGD2,
            this.txtHandicapD2,
            this.txtScratchScoreD2,
            this.txtTopScoreD2});
            this.Detail2.DataField = "ReportSeriaNo";
            this.Detail2.Height = 0.18F;
            this.Detail2.Name = "Detail2";
            this.Detail2.Visible = false;
            // 
            // txtAgeD2
            // 
            this.txtAgeD2.DataField = "Age";
            this.txtAgeD2.Height = 0.2F;
            this.txtAgeD2.Left = 3.022F;
            this.txtAgeD2.Name = "txtAgeD2";
            this.txtAgeD2.Style = "text-align: left";
            this.txtAgeD2.Text = "txtAgeD2";
            this.txtAgeD2.Top = 0F;
            this.txtAgeD2.Width = 0.308F;
            // 
            // txtGenderD2
            // 
            this.txtGenderD2.DataField = "Gender";
            this.txtGenderD2.Height = 0.2F;
            this.txtGenderD2.Left = 3.6F;
            this.txtGenderD2.Name = "txtGenderD2";
            this.txtGenderD2.Style = "text-align: left";
            this.txtGenderD2.Text = "txtGenderD2";
            this.txtGenderD2.Top = 0F;
            this.txtGenderD2.Width = 0.4480003F;
            // 
            // txtEntryNumberD2
            // 
            this.txtEntryNumberD2.DataField = "EntryNumber";
            this.txtEntryNumberD2.Height = 0.2F;
            this.txtEntryNumberD2.Left = 4.168994F;
            this.txtEntryNumberD2.Name = "txtEntryNumberD2";
            this.txtEntryNumberD2.Style = "text-align: right";
            this.txtEntryNumberD2.Text = "txtEntryNumberD2";
            this.txtEntryNumberD2.Top = 0F;
            this.txtEntryNumberD2.Width = 0.418F;
            // 
            // txtEventNameD2
            // 
            this.txtEventNameD2.DataField = "EventName";
            this.txtEventNameD2.Height = 0.2F;
            this.txtEventNameD2.Left = 5.482997F;
            this.txtEventNameD2.Name = "txtEventNameD2";
            this.txtEventNameD2.Text = "txtEventNameD2";
            this.txtEventNameD2.Top = 0F;
            this.txtEventNameD2.Width = 0.9580029F;
            // 
            // txtReportSeriaNoD2
            // 
            this.txtReportSeriaNoD2.DataField = "BowlerSeriaNo";
            this.txtReportSeriaNoD2.Height = 0.2F;
            this.txtReportSeriaNoD2.Left = 4.945998F;
            this.txtReportSeriaNoD2.Name = "txtReportSeriaNoD2";
            this.txtReportSeriaNoD2.Style = "text-align: right";
            this.txtReportSeriaNoD2.Text = "txtReportSeriaNoD2";
            this.txtReportSeriaNoD2.Top = 0F;
            this.txtReportSeriaNoD2.Width = 0.3579996F;
            // 
            // txtSquadNumberD2
            // 
            this.txtSquadNumberD2.DataField = "SquadNumber";
            this.txtSquadNumberD2.Height = 0.2F;
            this.txtSquadNumberD2.Left = 6.521F;
            this.txtSquadNumberD2.Name = "txtSquadNumberD2";
            this.txtSquadNumberD2.Text = "txtSquadNumberD2";
            this.txtSquadNumberD2.Top = 0F;
            this.txtSquadNumberD2.Width = 0.3980002F;
            // 
            // txtRecapSheetNumberD2
            // 
            this.txtRecapSheetNumberD2.DataField = "RecapSheetNumber";
            this.txtRecapSheetNumberD2.Height = 0.2F;
            this.txtRecapSheetNumberD2.Left = 7.077F;
            this.txtRecapSheetNumberD2.Name = "txtRecapSheetNumberD2";
            this.txtRecapSheetNumberD2.Text = "txtRecapSheetNumberD2";
            this.txtRecapSheetNumberD2.Top = 0F;
            this.txtRecapSheetNumberD2.Width = 0.388F;
            // 
            // txtOverAvg
            // 
            this.txtOverAvg.DataField = "OverAvg";
            this.txtOverAvg.Height = 0.2F;
            this.txtOverAvg.Left = 9.806001F;
            this.txtOverAvg.Name = "txtOverAvg";
            this.txtOverAvg.Style = "text-align: right";
            this.txtOverAvg.Text = null;
            this.txtOverAvg.Top = 0F;
            this.txtOverAvg.Width = 0.467999F;
            // 
            // txtPersonAVGD2
            // 
            this.txtPersonAVGD2.DataField = "PersonAVG";
            this.txtPersonAVGD2.Height = 0.2F;
            this.txtPersonAVGD2.Left = 7.634F;
            this.txtPersonAVGD2.Name = "txtPersonAVGD2";
            this.txtPersonAVGD2.Style = "color: Black; text-align: right";
            this.txtPersonAVGD2.Text = "txtPersonAVGD2";
            this.txtPersonAVGD2.Top = 0F;
            this.txtPersonAVGD2.Width = 0.3280005F;
            // 
            // txtHandicapD2
            // 
            this.txtHandicapD2.DataField = "CalculatedHandicap";
            this.txtHandicapD2.Height = 0.2F;
            this.txtHandicapD2.Left = 8.084001F;
            this.txtHandicapD2.Name = "txtHandicapD2";
            this.txtHandicapD2.Style = "color: Black; text-align: right";
            this.txtHandicapD2.Text = "txtHandicapD2";
            this.txtHandicapD2.Top = 0F;
            this.txtHandicapD2.Width = 0.3379998F;
            // 
            // txtScratchScoreD2
            // 
            this.txtScratchScoreD2.DataField = "ScratchScore";
            this.txtScratchScoreD2.Height = 0.2F;
            this.txtScratchScoreD2.Left = 8.665F;
            this.txtScratchScoreD2.Name = "txtScratchScoreD2";
            this.txtScratchScoreD2.Style = "text-align: right";
            this.txtScratchScoreD2.Text = "txtScratchScoreD2";
            this.txtScratchScoreD2.Top = 0F;
            this.txtScratchScoreD2.Width = 0.4419997F;
            // 
            // txtTopScoreD2
            // 
            this.txtTopScoreD2.DataField = "TopScore";
            this.txtTopScoreD2.Height = 0.2F;
            this.txtTopScoreD2.Left = 9.219001F;
            this.txtTopScoreD2.Name = "txtTopScoreD2";
            this.txtTopScoreD2.Style = "text-align: right";
            this.txtTopScoreD2.Text = "txtTopScoreD2";
            this.txtTopScoreD2.Top = 0F;
            this.txtTopScoreD2.Width = 0.452F;
            // 
            // groupFooter4
            // 
            this.groupFooter4.Height = 0F;
            this.groupFooter4.Name = "groupFooter4";
            // 
            // IndividualHighScoresReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.Detail1);
            this.Sections.Add(this.Detail2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter4);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size" +
                        ": 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalIDD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labOverAvg4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labOverAvg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labOverAvg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labOverAvg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalIDD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSquadNumberD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAVGD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScratchScoreD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventNameD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverAvg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecapSheetNumberD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGenderD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNumberD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportSeriaNoD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGenderD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNumberD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventNameD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportSeriaNoD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSquadNumberD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecapSheetNumberD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAVGD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandicapD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScratchScoreD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopScoreD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        #region helper Class

        /// <summary>
        /// One output row per game (game mode) or per team and person (series mode). Only
        /// ScratchScore is changed after construction, while game scores are totalled.
        /// </summary>
        private class TeamHighAverageData
        {
            /// <summary>
            /// Copies each argument into its property unchanged. LoadData passes values converted
            /// from a single query row.
            /// </summary>
            public TeamHighAverageData(int reportSeriaNo, int gamesPerSeries, long teamID, string personName, long personNameID, string personNationalID,
                int personAge, string personGender, int entryNumber, int entringAvg, int playersPerTeam, int recapSheet, string eventName,
                string divisionHandicap, string divisionScratch, int squadNumber, long avgNumber, long scratchScore, long everntID, int handicap,
                int handicapSeries, long squadID, long entryID, int recapSheetOrder)
            {
                ReportSeriaNo = reportSeriaNo;
                GamesPerSeries = gamesPerSeries;
                TeamID = teamID;
                PersonName = personName;
                PersonNameID = personNameID;
                PersonNationalID = personNationalID;
                PersonAge = personAge;
                PersonGender = personGender;
                EntryNumber = entryNumber;
                EntringAvg = entringAvg;
                PlayersPerTeam = playersPerTeam;
                RecapSheet = recapSheet;
                EventName = eventName;
                DivisionHandicap = divisionHandicap;
                DivisionScratch = divisionScratch;
                SquadNumber = squadNumber;
                AvgNumber = avgNumber;
                // In series mode this starts as the first game's score and gains each later game's
                // score.
                ScratchScore = scratchScore;
                EverntID = everntID;
                Handicap = handicap;
                HandicapSeries = handicapSeries;
                SquadID = squadID;
                EntryID = entryID;
                RecapSheetOrder = recapSheetOrder;   
            }

            /// <summary>
            /// Unique per entry, and bound as the grouping field of Detail1 and Detail2.
            /// </summary>
            public int ReportSeriaNo { get; set; }
            public int GamesPerSeries { get; set; }
            /// <summary>
            /// Together with PersonNameID, this is the merge key in series mode and the change
            /// detector for BowlerSeriaNo.
            /// </summary>
            public long TeamID { get; set; }
            public string PersonName { get; set; }
            public long PersonNameID { get; set; }
            public string PersonNationalID { get; set; }
            public int PersonAge { get; set; }
            public string PersonGender { get; set; }
            public int EntryNumber { get; set; }
            /// <summary>
            /// The bowler's own entering average. It is written to PersonAVG and used in every
            /// OverAvg formula.
            /// </summary>
            public int EntringAvg { get; set; }
            public int PlayersPerTeam { get; set; }
            public int RecapSheet { get; set; }
            public string EventName { get; set; }
            public string DivisionHandicap { get; set; }
            public string DivisionScratch { get; set; }
            public int SquadNumber { get; set; }
            /// <summary>
            /// The team's entering average. It is written to the EnteringAverage column.
            /// </summary>
            public long AvgNumber { get; set; }
            public long ScratchScore { get; set; }
            public long EverntID { get; set; }
            /// <summary>
            /// The single-game handicap, or 0 when the database value is null. In handicapped
            /// series mode it also decides whether HandicapSeries is added.
            /// </summary>
            public int Handicap { get; set; }
            /// <summary>
            /// Always 0 in game mode. In series mode it is taken from CalculatedHandicapSeries.
            /// </summary>
            public int HandicapSeries { get; set; }
            public long SquadID { get; set; }
            public long EntryID { get; set; }
            public int RecapSheetOrder { get; set; }
        }
        #endregion
    }


}
