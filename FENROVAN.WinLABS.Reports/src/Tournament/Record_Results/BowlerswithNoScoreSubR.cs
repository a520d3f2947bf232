/*
 * Lists, for one squad of one session, each team participant whose recorded game count is missing
 * or below the event's games per series, as a subreport of sheet number, entry number, starting
 * lane, lineup, entry contact and team name. GetReportData builds a grouped SQL query from field,
 * join, filter, grouping and order lists, hands them to QueryHelper and runs the resulting text
 * through DataHelper. LoadReportData binds a table and re-shows the sections, and
 * HideElementsWhenNoData hides them. While the report renders, FetchData edits each row's fields
 * so that team-level columns print only on the first row of each team, using state kept between
 * rows.
 */
using DDCssLib;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Resources;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reports.Tournament.Record_Results
{
    using Data = FENROVAN.Data;
    /// <summary>
    /// The layout is one group header of six bold headings, each underlined by a line of the same
    /// left edge and width, over a detail row of six bound text boxes placed at matching positions.
    /// </summary>
    public class BowlerswithNoScoreSubR : SubReportBase
    {
        /// <summary>
        /// This holds the last team name shown. It is never reset, so it carries over if the same
        /// instance runs FetchData again.
        /// </summary>
        private string _previousTeam;
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        /// <summary>
        /// These text boxes take their values through DataField names that must equal the query's
        /// column aliases; textBoxEntryContact reads CaptianName and textBoxLineup reads
        /// LineupName.
        /// </summary>
        private TextBox textBoxSheetNumber;
        private TextBox textBoxEntryNumber;
        private TextBox textBoxStartingLane;
        private TextBox textBoxEntryContact;
        private TextBox textBoxTeamName;
        private GroupHeader groupHeader1;
        private Label label1;
        private Label label2;
        private Line line2;
        private Line line1;
        private Label label3;
        private Line line3;
        private Label label4;
        private Line line4;
        private Label label5;
        private Line line5;
        private Label label6;
        private Line line6;
        private GroupFooter groupFooter1;
        private TextBox textBoxLineup;

        /// <summary>
        /// The handlers are attached after InitializeComponent, so the sections and controls
        /// already exist when events fire.
        /// </summary>
        public BowlerswithNoScoreSubR(string connectionString) : base(connectionString)
        {
            InitializeComponent();
            this.FetchData += BowlerswithNoScoreSubR_FetchData;
            this.ReportStart += BowlerswithNoScoreSubR_ReportStart;
        }

        private void BowlerswithNoScoreSubR_ReportStart(object sender, EventArgs e)
        {
        }

        private void BowlerswithNoScoreSubR_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            // A starting lane of "0" prints as blank. The check runs before the team check, so
            // repeated rows are blanked either way.
            if (this.Fields["StartingLane"] != null)
            {
                string value = Data.ObjectToString(this.Fields["StartingLane"].Value);
                if (value == "0")
                {
                    this.Fields["StartingLane"].Value = "";
                }
            }
            if (this.Fields["TeamName"] != null)
            {
                var currentTeam = Data.ObjectToString(this.Fields["TeamName"].Value);
                // Only the first row of each team keeps its team name. Every later row of the same
                // team gets the team name, sheet number, entry number and starting lane cleared,
                // so those values print once per team. This depends on the query's ORDER BY
                // keeping a team's rows together, and it compares by name only, so two adjacent
                // teams with the same name would merge.
                if (String.IsNullOrEmpty(_previousTeam) || (!String.IsNullOrEmpty(_previousTeam) && !_previousTeam.Equals(currentTeam)))
                {
                    // With rows ordered A, A, B, the first A is stored here, the second A matches
                    // and takes the else branch, and B differs and is stored. An empty team name
                    // stores an empty value, so the next row is always treated as a new team.
                    this.Fields["TeamName"].Value = currentTeam;
                    _previousTeam = currentTeam;
                }
                else
                {
                    this.Fields["TeamName"].Value = string.Empty;
                    // These fields are written without a null check. Only TeamName is checked, so
                    // the other fields must exist whenever TeamName does.
                    this.Fields["SheetNumber"].Value = string.Empty;
                    this.Fields["EntryNumber"].Value = string.Empty;
                    this.Fields["StartingLane"].Value = string.Empty;
                }
            }
        }

        /// <summary>
        /// Re-shows the sections that HideElementsWhenNoData may have hidden, then binds the data.
        /// </summary>
        public void LoadReportData(DataTable dto)
        {
            this.detail.Visible = true;
            this.groupHeader1.Visible = true;
            LoadData(dto);
        }

        /// <summary>
        /// Hides the detail and group header so an empty squad prints no column headings.
        /// </summary>
        public void HideElementsWhenNoData()
        {
            this.detail.Visible = false;
            this.groupHeader1.Visible = false;
        }

        public DataTable GetReportData(string SID, string SquadID)
        {
            // The aliases here must match both the DataField names in InitializeComponent and the
            // field names read in FetchData. Each CASE has no ELSE, so a missing last name gives
            // NULL. Lineup 2 for a person with no middle initial or lineage gives "2. Last, First"
            // followed by two trailing spaces.
            var selectFields = new List<string>
           {
               @" TE.ID AS EntryID,
                   Captain.ID AS CaptianID,
                   T.TrnSquadID AS SquadID,
                   T.TrnEventID AS EventID,
                   T.ID AS TeamID,
                   TE.EntryNumber,
                   T.Name AS TeamName,
                   T.RecapSheetNumber AS SheetNumber,
                   T.StartingLane AS StartingLane,
                   CASE
                       WHEN Captain.LastName IS NOT NULL THEN Captain.LastName + ', ' + Captain.FirstName+' '+ISNULL(Captain.MiddleInit, '') + ' '+ ISNULL(Captain.Lineage, '')
                   END AS CaptianName,
                   CASE
                       WHEN P.LastName IS NOT NULL THEN CAST(TP.Lineup AS VARCHAR) + '. ' + P.LastName + ', ' + P.FirstName+' '+ ISNULL(P.MiddleInit, '') + ' '+ ISNULL(P.Lineage, '')
                   END AS LineupName,
                   GameScores.Count"
           };

            // The INNER JOINs to roster participant and person drop teams that have no
            // participants, even though the joins before them are LEFT JOINs.
            var fromTable = @"FROM TrnSquad sq
                                LEFT JOIN TrnEvent e ON e.ID = sq.TrnEventID
                                LEFT JOIN TrnTeam t ON t.TrnSquadID = sq.ID
                                LEFT JOIN TrnTeamParticipant tp ON tp.TrnTeamID = t.ID
                                INNER JOIN TrnRosterParticipant rp ON rp.ID = tp.TrnRosterParticipantID
                                INNER JOIN Person p ON p.ID = rp.PersonID
                                LEFT OUTER JOIN
                                  (SELECT igs.TrnTeamParticipantID ,
                                           COUNT(igs.PersonID) AS [Count]
                                   FROM TrnIndividualGameScore igs
                                   GROUP BY igs.TrnTeamParticipantID) GameScores ON GameScores.TrnTeamParticipantID = tp.Id
                                LEFT JOIN TrnEntry TE ON TE.ID = T.TrnEntryID
                                LEFT JOIN Person Captain ON Captain.ID = TE.EntryContactID
                                INNER JOIN OBSession s ON s.ID = e.OBSessionID
                                INNER JOIN OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID";

            //set custom where values, don't include the 'Where'
            var whereValues = new List<string>
           {
               $"S.ID = {ToSqlNumber(SID)}",
               $"T.TrnSquadID = {ToSqlNumber(SquadID)}",
               "(GameScores.Count IS NULL OR GameScores.Count < e.GamesPerSeries)"
           };

            // Every selected column appears here and the select has no aggregate, so the GROUP BY
            // only merges identical rows; TP.Lineup is listed twice.
            var groupbyFields = new List<string>
            {
                @" TP.Lineup, Captain.ID, TE.ID, T.TrnEventID, T.TrnSquadID, T.ID, TE.EntryNumber, T.Name, T.RecapSheetNumber, T.StartingLane, TP.Lineup, Captain.LastName, Captain.FirstName, Captain.MiddleInit, Captain.Lineage, P.LastName, P.FirstName, P.MiddleInit, P.Lineage, GameScores.Count"
            };

            // And this is how you order the query
            var orderByFields = new List<string>
            {
                @"SheetNumber, TeamName DESC, TP.Lineup"
            };

            // The filter keeps a participant with no score rows (Count NULL) or fewer than
            // GamesPerSeries. With 3 games per series, counts of 0, 1 or 2 list the bowler and 3
            // drops them. Ordering by sheet number and then team name keeps rows with the same
            // sheet and name together, and lineup orders bowlers within them.
            QueryHelper.Load(selectFields, fromTable, whereValues, orderByFields, groupbyFields);

            // Load data from database
            var ds = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
            // Any non-empty result is returned as-is. An empty result comes back as a new
            // DataTable with no columns.
            if (ds.AsEnumerable().Count() > 0)
            {
                return ds;
            }
            else
            {
                return new DataTable();
            }
        }

        /// <summary>
        /// Each id is inlined as a parsed long, so non-numeric input becomes NULL and matches no
        /// rows.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            long number;
            // InvariantCulture keeps the number as plain digits with no culture-specific
            // formatting in the SQL text.
            return long.TryParse(value, out number) ? number.ToString(CultureInfo.InvariantCulture) : "NULL";
        }

        private void groupHeader1_Format(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every section and control, and sets the section order to page header, group
        /// header, detail, group footer and page footer. A heading and its data box share a Left
        /// and Width, for example Sheet Number at 0 with width 0.88 and Entry Number at 0.95 with
        /// width 0.859, so moving a column means changing the label, its line and its text box
        /// together. BeginInit and EndInit bracket all property setting.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(BowlerswithNoScoreSubR));
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.textBoxSheetNumber = new TextBox();
            this.textBoxEntryNumber = new TextBox();
            this.textBoxStartingLane = new TextBox();
            this.textBoxEntryContact = new TextBox();
            this.textBoxTeamName = new TextBox();
            this.textBoxLineup = new TextBox();
            this.pageFooter = new PageFooter();
            this.groupHeader1 = new GroupHeader();
            this.label1 = new Label();
            this.label2 = new Label();
            this.line2 = new Line();
            this.line1 = new Line();
            this.label3 = new Label();
            this.line3 = new Line();
            this.label4 = new Label();
            this.line4 = new Line();
            this.label5 = new Label();
            this.line5 = new Line();
            this.label6 = new Label();
            this.line6 = new Line();
            this.groupFooter1 = new GroupFooter();
            ((ISupportInitialize)(this.textBoxSheetNumber)).BeginInit();
            ((ISupportInitialize)(this.textBoxEntryNumber)).BeginInit();
            ((ISupportInitialize)(this.textBoxStartingLane)).BeginInit();
            ((ISupportInitialize)(this.textBoxEntryContact)).BeginInit();
            ((ISupportInitialize)(this.textBoxTeamName)).BeginInit();
            ((ISupportInitialize)(this.textBoxLineup)).BeginInit();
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
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.textBoxSheetNumber,
            this.textBoxEntryNumber,
            this.textBoxStartingLane,
            this.textBoxEntryContact,
            this.textBoxTeamName,
            this.textBoxLineup});
            this.detail.Height = 0.219F;
            this.detail.Name = "detail";
            // 
            // textBoxSheetNumber
            // 
            this.textBoxSheetNumber.DataField = "SheetNumber";
            this.textBoxSheetNumber.Height = 0.2F;
            this.textBoxSheetNumber.Left = 0F;
            this.textBoxSheetNumber.Name = "textBoxSheetNumber";
            this.textBoxSheetNumber.Style = "text-align: center";
            this.textBoxSheetNumber.Text = "SheetNumber";
            this.textBoxSheetNumber.Top = 0F;
            this.textBoxSheetNumber.Width = 0.8800001F;
            // 
            // textBoxEntryNumber
            // 
            this.textBoxEntryNumber.DataField = "EntryNumber";
            this.textBoxEntryNumber.Height = 0.2F;
            this.textBoxEntryNumber.Left = 0.95F;
            this.textBoxEntryNumber.Name = "textBoxEntryNumber";
            this.textBoxEntryNumber.Style = "text-align: center";
            this.textBoxEntryNumber.Text = "EntryNumber";
            this.textBoxEntryNumber.Top = 0F;
            this.textBoxEntryNumber.Width = 0.8590001F;
            // 
            // textBoxStartingLane
            // 
            this.textBoxStartingLane.DataField = "StartingLane";
            this.textBoxStartingLane.Height = 0.2F;
            this.textBoxStartingLane.Left = 1.884999F;
            this.textBoxStartingLane.Name = "textBoxStartingLane";
            this.textBoxStartingLane.Style = "text-align: center";
            this.textBoxStartingLane.Text = "StartingLane";
            this.textBoxStartingLane.Top = 0F;
            this.textBoxStartingLane.Width = 0.832999F;
            // 
            // textBoxEntryContact
            // 
            this.textBoxEntryContact.DataField = "CaptianName";
            this.textBoxEntryContact.Height = 0.2F;
            this.textBoxEntryContact.Left = 4.559F;
            this.textBoxEntryContact.Name = "textBoxEntryContact";
            this.textBoxEntryContact.Text = "CaptianName";
            this.textBoxEntryContact.Top = 0F;
            this.textBoxEntryContact.Width = 2.099999F;
            // 
            // textBoxTeamName
            // 
            this.textBoxTeamName.DataField = "TeamName";
            this.textBoxTeamName.Height = 0.2F;
            this.textBoxTeamName.Left = 6.743F;
            this.textBoxTeamName.Name = "textBoxTeamName";
            this.textBoxTeamName.Text = "TeamName";
            this.textBoxTeamName.Top = 0F;
            this.textBoxTeamName.Width = 1.208F;
            // 
            // textBoxLineup
            // 
            this.textBoxLineup.DataField = "LineupName";
            this.textBoxLineup.Height = 0.2F;
            this.textBoxLineup.Left = 2.768F;
            this.textBoxLineup.Name = "textBoxLineup";
            this.textBoxLineup.Text = "Lineup";
            this.textBoxLineup.Top = 0.01899999F;
            this.textBoxLineup.Width = 1.711001F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0.02083333F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new ARControl[] {
            this.label1,
            this.label2,
            this.line2,
            this.line1,
            this.label3,
            this.line3,
            this.label4,
            this.line4,
            this.label5,
            this.line5,
            this.label6,
            this.line6});
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new EventHandler(this.groupHeader1_Format);
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 2.842171E-14F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9pt; font-weight: bold; text-align: center";
            this.label1.Text = "Sheet Number";
            this.label1.Top = 0.02500001F;
            this.label1.Width = 0.8800001F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.95F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9pt; font-weight: bold; text-align: center";
            this.label2.Text = "Entry Number";
            this.label2.Top = 0.02500001F;
            this.label2.Width = 0.8590001F;
            // 
            // line2
            // 
            this.line2.Height = 1.490116E-08F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.225F;
            this.line2.Width = 0.8799998F;
            this.line2.X1 = 0F;
            this.line2.X2 = 0.8799998F;
            this.line2.Y1 = 0.225F;
            this.line2.Y2 = 0.225F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.9560001F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.225F;
            this.line1.Width = 0.859F;
            this.line1.X1 = 0.9560001F;
            this.line1.X2 = 1.815F;
            this.line1.Y1 = 0.225F;
            this.line1.Y2 = 0.225F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 1.885F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9pt; font-weight: bold; text-align: center";
            this.label3.Text = "Starting Lane";
            this.label3.Top = 0.02500001F;
            this.label3.Width = 0.832999F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 1.884999F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.225F;
            this.line3.Width = 0.8329991F;
            this.line3.X1 = 1.884999F;
            this.line3.X2 = 2.717998F;
            this.line3.Y1 = 0.225F;
            this.line3.Y2 = 0.225F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 2.768F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9pt; font-weight: bold";
            this.label4.Text = "Lineup";
            this.label4.Top = 0.025F;
            this.label4.Width = 1.711F;
            // 
            // line4
            // 
            this.line4.Height = 1.490116E-08F;
            this.line4.Left = 2.778F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.225F;
            this.line4.Width = 1.711F;
            this.line4.X1 = 2.778F;
            this.line4.X2 = 4.489F;
            this.line4.Y1 = 0.225F;
            this.line4.Y2 = 0.225F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 4.559F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9pt; font-weight: bold";
            this.label5.Text = "Entry Contact";
            this.label5.Top = 0.02500001F;
            this.label5.Width = 2.1F;
            // 
            // line5
            // 
            this.line5.Height = 1.490116E-08F;
            this.line5.Left = 4.569F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.225F;
            this.line5.Width = 2.089999F;
            this.line5.X1 = 4.569F;
            this.line5.X2 = 6.658999F;
            this.line5.Y1 = 0.225F;
            this.line5.Y2 = 0.225F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 6.743F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9pt; font-weight: bold";
            this.label6.Text = "Team Name";
            this.label6.Top = 0.02500001F;
            this.label6.Width = 1.208F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 6.744F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.225F;
            this.line6.Width = 1.207F;
            this.line6.X1 = 6.744F;
            this.line6.X2 = 7.951F;
            this.line6.Y1 = 0.225F;
            this.line6.Y2 = 0.225F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Name = "groupFooter1";
            // 
            // BowlerswithNoScoreSubR
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((ISupportInitialize)(this.textBoxSheetNumber)).EndInit();
            ((ISupportInitialize)(this.textBoxEntryNumber)).EndInit();
            ((ISupportInitialize)(this.textBoxStartingLane)).EndInit();
            ((ISupportInitialize)(this.textBoxEntryContact)).EndInit();
            ((ISupportInitialize)(this.textBoxTeamName)).EndInit();
            ((ISupportInitialize)(this.textBoxLineup)).EndInit();
            ((ISupportInitialize)(this.label1)).EndInit();
            ((ISupportInitialize)(this.label2)).EndInit();
            ((ISupportInitialize)(this.label3)).EndInit();
            ((ISupportInitialize)(this.label4)).EndInit();
            ((ISupportInitialize)(this.label5)).EndInit();
            ((ISupportInitialize)(this.label6)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
