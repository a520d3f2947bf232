/*
 * Lists bowler achievement applications whose status is 'I', one row per application, ordered by
 * date received. GetReportData builds a SQL query through QueryHelper and runs it with DataHelper
 * on the connection string given to the constructor. The caller passes the resulting table to
 * LoadReportData, which binds it via LoadData. HideElementsWhenNoData and
 * HideElementsWhenRepeatedData let a parent report hide the column headings, and optionally the
 * rows, before rendering.
 */
#region REFERENCES


using System;
using System.Data;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common;


#endregion REFERENCES


namespace FENROVAN.WinLABS.Reports.Association.Award
{
    public partial class IncompleteAwardAppsSubR : SubReportBase
    {
        public IncompleteAwardAppsSubR(string connectionString) : base(connectionString)
        {
            InitializeComponent();
        }

        #region PUBLIC METHODS
        public void LoadReportData(DataTable dto)
        {
            // Both sections are made visible again here because the Hide methods may have turned
            // them off on this same instance.
            this.detail.Visible = true;
            this.groupHeader1.Visible = true;
            this.LoadData(dto);
        }

        public DataTable GetReportData(string sessionID, string tournamentID, string bachId = "")
        {
            // BowlerName appends ". " to a non-empty middle initial and prefixes a non-empty
            // lineage with ", ". ReasonsIncomplete shows only the invalid-achievement reasons when
            // the national reasons are empty; otherwise it joins both with a newline.
            List<string> selectFields = new List<string>
            {
                "BACH.OBSessionID",
                "BACH.DateReceivedAtLocal",
                "CONCAT(p.FirstName, ' ', CASE WHEN p.MiddleInit <> '' THEN p.MiddleInit + '. ' ELSE '' END, p.LastName, CASE WHEN p.Lineage <> '' THEN ', ' + p.Lineage ELSE ' ' END) AS BowlerName",
                "BACH.CenterName",
                "BACH.DateBowled",
                "ACH.Name as AchievementName",
                "AW.Name as AwardName",
                "CASE WHEN BACH.NationalAwardNotAcceptedReasons = '' THEN BACH.AchievementInvalidReasons ELSE CONCAT(BACH.AchievementInvalidReasons, ' \n ', BACH.NationalAwardNotAcceptedReasons) END AS ReasonsIncomplete",
                "BACH.FollowUpNotes",
                "BACH.BowledIn",
                "S.CenterID",
                "OB.ID as TournamentID",
                "BACH.BowledInName AS TournamentName"
            };

            string from = @"FROM BowlerAchievement BACH 
                                LEFT JOIN Person P ON P.ID = BACH.PersonID
                                LEFT JOIN Achievement ACH ON ACH.ID = BACH.AchievementID
                                LEFT JOIN Award AW ON AW.ID = BACH.LocalAwardID OR AW.ID = BACH.NationalAwardID
	                            LEFT JOIN OBSession S ON S.ID = BACH.OBSessionID
	                            LEFT JOIN OrganizedBowling OB ON S.OrganizedBowlingID = OB.ID
                                LEFT JOIN Center C ON C.ID = S.CenterID";

            List<string> whereClause = new List<string>();
            // The status 'I' and LocalCopyOnly = 0 filters are always applied; the optional
            // filters below are added after them.
            whereClause.Add(string.Format("BACH.ApplicationStatus = 'I'", sessionID));
            whereClause.Add($"LocalCopyOnly = 0");
            if (!string.IsNullOrWhiteSpace(sessionID))
            {
                whereClause.Add(string.Format("BACH.OBSessionID = {0}", ToSqlLiteral(sessionID)));
            }

            if (!string.IsNullOrWhiteSpace(tournamentID))
            {
                whereClause.Add(string.Format("OB.ID = {0}", ToSqlLiteral(tournamentID)));
            }
            // bachId filters only when sessionID and tournamentID are both null or empty. For
            // example, ("", null, "42") adds BACH.ID = '42'. A whitespace-only sessionID adds no
            // session filter and also blocks the bachId filter.
            if (!string.IsNullOrWhiteSpace(bachId) && string.IsNullOrEmpty(tournamentID) && string.IsNullOrEmpty(sessionID))
            {
                whereClause.Add(string.Format("BACH.ID = {0}", ToSqlLiteral(bachId)));
            }

            List<string> orderbyClause = new List<string>();
            orderbyClause.Add("BACH.DateReceivedAtLocal");

            QueryHelper.Load(selectFields, from, whereClause, orderbyClause, null, isDistinct: false);
            DataTable ResultDt = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());

            return ResultDt;
        }
        public void HideElementsWhenNoData()
        {
            this.detail.Visible = false;
            this.groupHeader1.Visible = false;
        }
        public void HideElementsWhenRepeatedData()
        {
            // Only the column headings are hidden; detail rows still print.
            this.groupHeader1.Visible = false;
        }

        #endregion

        private static string ToSqlLiteral(string value)
        {
            // Doubles each single quote and wraps the result in quotes, so O'Neil becomes
            // 'O''Neil'. Callers pass only non-blank values.
            return "'" + value.Replace("'", "''") + "'";
        }
    }
}
