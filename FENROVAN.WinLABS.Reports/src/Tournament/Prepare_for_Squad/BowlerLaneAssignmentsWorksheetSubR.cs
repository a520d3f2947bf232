/*
 * Builds one worksheet page section of teams for an event and squad. GetReportData queries one row
 * per team participant, and LoadReportData keeps the full table for later reference but binds only
 * the first row per TeamID. As each row is fetched, FetchData fills the two contact text fields
 * and loads the nested lineup report for that team. ghData_Format writes the squad heading.
 * LoadReportData must be called before the report runs, because FetchData reads _dtoAllLineups,
 * and ReportStart must run before FetchData, because it creates the lineup report that FetchData
 * loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FENROVAN.WinLABS.Reporting.Common;
using static FENROVAN.Data;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad
{
    /// <summary>
    /// Summary description for BowlerLaneAssignmentsWorksheetSubR.
    /// </summary>
    public partial class BowlerLaneAssignmentsWorksheetSubR : SubReportBase
    {
        #region data members

        /// <summary>
        /// Holds every row passed to LoadReportData, one per participant and not reduced to one per
        /// team; FetchData only checks whether it has any rows.
        /// </summary>
        public DataTable _dtoAllLineups;
        /// <summary>
        /// Stays null until ReportStart creates it, so Detail_Format and FetchData depend on
        /// ReportStart having run.
        /// </summary>
        public BowlerLaneAssignmentsWorksheetSubRLineups _bowlerLaneAssignmentsWorksheetSubRLineups;
        #endregion //data members

        #region method #1 - class functions constructor followed by Event methods

        public BowlerLaneAssignmentsWorksheetSubR(string connectionString)
            : base(connectionString)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            #region event methods

            // These handlers are added after InitializeComponent, which already attached
            // detail_Format_1, so detail.Format fires both handlers.
            FetchData += BowlerLaneAssignmentsWorksheetSubR_FetchData;
            detail.Format += Detail_Format;
            ReportStart += BowlerLaneAssignmentsWorksheetSubR_ReportStart;
            #endregion //event methods
        }

        private void Detail_Format(object sender, EventArgs e)
        {
            _bowlerLaneAssignmentsWorksheetSubRLineups.GetDetailHeight();
        }

        private void BowlerLaneAssignmentsWorksheetSubR_ReportStart(object sender, EventArgs e)
        {
            // A new lineup report is built on every ReportStart and attached to the
            // subReportLineups control from the designer.
            _bowlerLaneAssignmentsWorksheetSubRLineups = new BowlerLaneAssignmentsWorksheetSubRLineups(ConnectionString);
            subReportLineups.Report = _bowlerLaneAssignmentsWorksheetSubRLineups;
        }
        #endregion //method #1 - class functions constructor with Event methods

        #region method #2 - LoadReportData
        private void BowlerLaneAssignmentsWorksheetSubR_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (Fields["EntryContactName"] != null)
            {
                // EntryContactTextL1 and L2 exist only as empty placeholder columns in the query,
                // so the text boxes bound to them show only what is written here.
                Fields["EntryContactTextL1"].Value = string.Format("{0}", ObjectToString(Fields["EntryContactName"].Value));
            }
            Fields["EntryContactTextL2"].Value = string.Format("{0}", ObjectToString(Fields["TeamName"].Value));

            // Loads lineups only when the full table has rows and the row has a lane field and
            // non-empty team, squad and event IDs; otherwise the lineup report keeps whatever it
            // held before.
            if (_dtoAllLineups.Rows.Count > 0)
            {
                if (Fields["Lane"] != null)
                {
                    string teamID = ObjectToString(Fields["TeamID"].Value);
                    string squadID = ObjectToString(Fields["SquadID"].Value);
                    string eventID = ObjectToString(Fields["EventID"].Value);

                    if (!string.IsNullOrEmpty(teamID) &&
                        !string.IsNullOrEmpty(squadID) &&
                        !string.IsNullOrEmpty(eventID))
                    {
                        _bowlerLaneAssignmentsWorksheetSubRLineups.LoadReportData(eventID, squadID, teamID);
                    }
                }
            }
            // Don't show lane assignment of 0.
            string lane = ObjectToString(Fields["Lane"].Value);
            // An unassigned starting lane stored as 0 prints as a blank Lanes cell instead of 0.
            if (lane == "0")
            {
                Fields["Lane"].Value = "";
            }
        }

        public void LoadReportData(DataTable dto)
        {
            detail.Visible = true;
            ghData.Visible = true;

            _dtoAllLineups = dto;

            // For example, rows for team 5 with three bowlers and team 7 with two bowlers become
            // two rows, the first of each group in EntryNumber then StartingLane order.
            // CopyToDataTable throws InvalidOperationException when the sequence is empty, so an
            // empty table cannot be passed here.
            var data = _dtoAllLineups.AsEnumerable().GroupBy(x => x.Field<long>("TeamID")).Select(g => g.First());
            var copyToTable = data.CopyToDataTable();
            LoadData(copyToTable);
        }

        /// <summary>
        /// Reverses the two visibility settings that LoadReportData turns on.
        /// </summary>
        public void HideElementsWhenNoData()
        {
            detail.Visible = false;
            ghData.Visible = false;
        }

        public DataTable GetReportData(string EventID, string SquadID)
        {
            // The empty string columns create the Fields that FetchData writes into. RowNumber
            // drives the ghLine group, so each detail row forms its own group and gfLine draws a
            // rule under it. A division choice number appears only when the team's division ID is
            // above 0; a null ID becomes 0 and gives an empty string.
            List<string> select = new List<string>() {
                "E.ID as EventID"
                , "SQ.ID as SquadID"
                , "T.StartingLane AS Lane"
                , "TE.EntryNumber AS EntryNumber"
                , "CASE WHEN tec.LastName IS NOT NULL THEN tec.LastName  + ', ' + tec.FirstName+' '+ISNULL(tec.MiddleInit,'') + ' '+ ISNULL(tec.Lineage,'') END as EntryContactName"
                , "'[ ' + T.Name + ' ]' AS TeamName, T.ID as TeamID, cast(datediff(DAY, p.Birthdate, GETDATE()) / (365.23076923074) as int) as Age"
                , "p.Gender"
                , "RP.EnteringAverage AS 'Avg'"
                , "sq.BowlingBegins"
                , "sq.ChoiceNumber AS SquadChoiceNumber"
                , "c.Name as CenterName"
                , "CONCAT (e.NAME,' Event') AS EventName"
                , "TE.LaneAssignmentRequest"
                , "IIF((ISNULL(T.HandicappedDivisionID,0) )>0,CAST(HD.ChoiceNumber as varchar),'') AS HandicappedChoiceNumber"
                , "IIF((ISNULL(T.ScratchDivisionID,    0) )>0,CAST(SD.ChoiceNumber as varchar),'') AS ScratchChoiceNumber"
                , "T.HandicappedDivisionID"
                , "T.ScratchDivisionID"
                , "CAST(tp.Lineup AS VARCHAR)+'. '+p.LastName+', '+p.FirstName+' '+p.MiddleInit  as LineupPerson"
                , "'' as LineupPeople"
                , "'' as LineupPeopleAge"
                , "'' as LineupPeopleGender"
                , "'' as LineupPeopleAvg, '' as EntryContactText"
                , "'' as LineupPeopleAvg, '' as EntryContactTextL1"
                , "'' as LineupPeopleAvg, '' as EntryContactTextL2"
                , "ROW_NUMBER() OVER (ORDER BY (SELECT 100)) AS RowNumber"
            };
            string from = @"FROM TrnEntry  TE  
	                            INNER  JOIN  OBSession  s  on  s.id  =  te.OBSessionID  
	                            INNER  JOIN  OrganizedBowling  ob  on  ob.ID  =  s.OrganizedBowlingID    
	                            LEFT   JOIN  TrnTeam  t  on  t.TrnEntryID  =  te.ID  
	                            INNER  JOIN  TrnEvent  e  on  e.id  =  t.TrnEventID      
	                            INNER  JOIN  TrnSquad  sq  ON  t.TrnSquadID  =  sq.ID  
                                LEFT   JOIN Center c on c.ID = sq.CenterID 
	                            LEFT  JOIN  TrnTeamParticipant  tp  on  tp.TrnTeamID  =  t.ID  
	                            INNER  JOIN  TrnRosterParticipant  rp  on  rp.ID  =  tp.TrnRosterParticipantID    
	                            INNER  JOIN  Person  p  on  p.ID  =  rp.PersonID
								INNER  JOIN  Person  tec on tec.ID = te.EntryContactID 
                                LEFT  JOIN  TrnDivision  HD  ON  HD.TrnEventID  =  E.ID  AND  (HD.ID  =  T.HandicappedDivisionID ) 
                                LEFT  JOIN  TrnDivision  SD  ON  SD.TrnEventID  =  E.ID  AND  (SD.ID  =  T.ScratchDivisionID )";
            // TryParse leaves the value at 0 when parsing fails, so an ID such as "abc" filters on
            // T.TrnEventID = 0. Only parsed longs are placed into the WHERE text.
            long eventId;
            long squadId;
            long.TryParse(EventID, out eventId);
            long.TryParse(SquadID, out squadId);
            var where = new List<string>();
            where.Add(string.Format("T.TrnEventID = {0}", eventId));
            where.Add(string.Format("T.TrnSquadID = {0}", squadId));

            // This ordering decides which participant row is first for each team when
            // LoadReportData groups by TeamID.
            List<string> order = new List<string> { "TE.EntryNumber,T.StartingLane" };
            QueryHelper.Load(select, from, where, order);
            var dto = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
            return dto;
        }
        #endregion //method #2 - LoadReportData

        #region method #4 - dispose function to free up resources
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion //method #4 - dispose function
        private void detail_Format_1(object sender, EventArgs e)
        {

        }

        private void ghData_Format(object sender, EventArgs e)
        {
            var bowlingBegins = ObjectToString(Fields["BowlingBegins"].Value);
            var htmlTemplate =
            "<font style=\"font-family: Times New Roman; font-size: 9.75pt;\"><b>{0}</b> Squad {1}; Squad {1}, {2} at {3}</font>";

            var squad = ObjectToString(Fields["SquadChoiceNumber"].Value); // 1
            var center = ObjectToString(Fields["CenterName"].Value);
            // Converts BowlingBegins to a DateTime and formats it as an abbreviated month,
            // two-digit day and year, and 12-hour time with AM or PM.
            var squadDateTime = string.Format("{0:MMM dd, yy, hh:mm tt}", Convert.ToDateTime(bowlingBegins));
            // The trailing comma follows the bold event name in the heading.
            var tournament = ObjectToString(Fields["EventName"].Value) + ',';

            // The template uses the squad number twice, for example "Squad 1; Squad 1", followed
            // by the formatted time and the center name.
            richTextEventSquad.Html = string.Format(htmlTemplate, tournament, squad, squadDateTime, center);
        }

    }

}
