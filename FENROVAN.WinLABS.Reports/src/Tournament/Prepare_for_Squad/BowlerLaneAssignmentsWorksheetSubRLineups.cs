/*
 * Prints one team's lineup as a subreport. LoadReportData queries the players for one event, squad
 * and team, pads a one-player result with a blank row, and passes the table to the base class.
 * Detail_Format then runs once per row and uses the shared totalLineups and count fields to decide
 * whether that row's dashed divider shows. GetDetailHeight reads the same totalLineups to size the
 * block, so it gives a meaningful answer only after LoadReportData.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad {
	public class BowlerLaneAssignmentsWorksheetSubRLineups : SubReportBase {
        /// <summary>
        /// Row count from the last load, taken before any padding row is added.
        /// </summary>
        private int totalLineups;
        /// <summary>
        /// One-based index of the next detail row to be formatted.
        /// </summary>
        private int count = 1;

		public BowlerLaneAssignmentsWorksheetSubRLineups(string connectionString) : base(connectionString) {
			InitializeComponent();
            // Format fires for each row before layout, so the divider can be switched per row.
            this.detail.Format += Detail_Format;
		}

        private void Detail_Format(object sender, System.EventArgs e)
        {
            // Hides the dashed divider under the last real row only; count runs 1 through the row
            // count as rows are formatted.
            if (totalLineups == count)
            {
                line4.Visible = false;
            }
            else
            {
                line4.Visible = true;
            }

            count++;
        }

        /// <summary>
        /// Wraps the value in single quotes and doubles any embedded quote, e.g. O'Neil becomes
        /// 'O''Neil'; null becomes ''.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// All three IDs go into the SQL as quoted literals built by SqlLiteral.
        /// </summary>
        public void LoadReportData(string EventID, string SquadID, string TeamID) {
			//setup the query helper
			List<string> select = new List<string> { "'[' + T.Name + ']' AS TeamName", "T.ID AS TeamID", "cast(datediff(DAY, p.Birthdate, GETDATE()) / (365.23076923074) AS int) AS Age", "p.Gender", "RP.EnteringAverage AS 'Avg'", "CAST(tp.Lineup AS VARCHAR)+'. '+p.LastName+', '+p.FirstName+' '+ISNULL(p.MiddleInit, '') AS LineupPerson" };
			// The inner join to TrnRosterParticipant needs a matching TrnTeamParticipant row, so a
			// team with no participants returns no rows.
			const string fromTables = "FROM TrnEntry TE \r\n" +
										"\t                                INNER JOIN OBSession s on s.id = te.OBSessionID \r\n" +
										"\t                                INNER JOIN OrganizedBowling ob on ob.ID = s.OrganizedBowlingID  \r\n" +
										"\t                                LEFT JOIN TrnTeam t on t.TrnEntryID = te.ID \r\n" +
										"\t                                INNER JOIN TrnEvent e on e.id = t.TrnEventID   \r\n" +
										"\t                                INNER JOIN TrnSquad sq ON t.TrnSquadID = sq.ID \r\n" +
										"\t                                LEFT JOIN TrnTeamParticipant tp on tp.TrnTeamID = t.ID \r\n" +
										"\t                                INNER JOIN TrnRosterParticipant rp on rp.ID = tp.TrnRosterParticipantID  \r\n" +
										"\t                                LEFT JOIN Person p on p.ID = rp.PersonID\r\n" +
										"\t\t\t\t\t\t\t\t\tLEFT  JOIN  TrnDivision  HD  ON  HD.TrnEventID  =  E.ID  AND  (HD.ID  =  T.HandicappedDivisionID ) \r\n" +
										"\t\t\t\t\t\t\t\t\tLEFT  JOIN  TrnDivision  SD  ON  SD.TrnEventID  =  E.ID  AND  (SD.ID  =  T.ScratchDivisionID )";
			var where = new List<string>();
			where.Add(string.Format("T.TrnEventID = {0}", SqlLiteral(EventID)));
			where.Add(string.Format("T.TrnSquadID = {0}", SqlLiteral(SquadID)));
            where.Add(string.Format("T.ID = {0}", SqlLiteral(TeamID)));
			// All rows share one team, so this ordering leaves row order to the database.
			List<string> orderBy = new List<string>{"T.StartingLane"};
			// QueryHelper assembles the select, from, where and order parts, and its ToString
			// gives the SQL text.
			QueryHelper.Load(select, fromTables, where, orderBy);
			var dt = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
			// This count excludes the padding row added below.
			totalLineups = dt.Rows.Count;
            // Reset so a second LoadReportData call starts the divider counting from the first row
            // again.
            count = 1;

            // A one-player team gets a blank second row so the block always shows at least two
            // lines; totalLineups stays 1 here, so Detail_Format still hides the divider under the
            // real row and shows it under the blank one.
            if (totalLineups == 1)
            {
                var newRow = dt.NewRow();
                dt.Rows.Add(newRow);
            }

            // Binds the table to the report so each row fills the detail section through the text
            // boxes' DataField names.
            LoadData(dt);
		}

        /// <summary>
        /// Height of the printed block: detail height times row count, e.g. 0.2 × 3 players = 0.6.
        /// Zero rows give 0.
        /// </summary>
        public float GetDetailHeight()
        {
            if (totalLineups == 1)
            {
                // Matches the blank padding row added in LoadReportData; this overwrites
                // totalLineups, so calling this before rendering would change which row loses its
                // divider.
                totalLineups = 2;
            }
            // A one-player team gives 0.2 × 2 = 0.4 because of the padding row.
            return detail.Height * totalLineups;
        }

		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
		}

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLineup;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAge;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGender;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAvg;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;

        /// <summary>
        /// Lays out one 0.2-high detail row with four text boxes bound to the query's TeamName-free
        /// aliases and a dashed line along its bottom edge. The report and page headers and footers
        /// all have zero height, so only detail rows take space.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(BowlerLaneAssignmentsWorksheetSubRLineups));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxLineup = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxGender = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAvg = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLineup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxLineup,
            this.textBoxAge,
            this.textBoxGender,
            this.textBoxAvg,
            this.line4});
            this.detail.Height = 0.2F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // textBoxLineup
            // 
            this.textBoxLineup.CanGrow = false;
            this.textBoxLineup.DataField = "LineupPerson";
            this.textBoxLineup.Height = 0.2F;
            this.textBoxLineup.Left = 0.054F;
            this.textBoxLineup.Name = "textBoxLineup";
            this.textBoxLineup.Style = "font-size: 9pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBoxLineup.Text = "Lineup";
            this.textBoxLineup.Top = 0F;
            this.textBoxLineup.Width = 1.523F;
            // 
            // textBoxAge
            // 
            this.textBoxAge.DataField = "Age";
            this.textBoxAge.Height = 0.2F;
            this.textBoxAge.Left = 1.577F;
            this.textBoxAge.Name = "textBoxAge";
            this.textBoxAge.Style = "font-size: 9pt; text-align: center";
            this.textBoxAge.Text = "Age";
            this.textBoxAge.Top = 0F;
            this.textBoxAge.Width = 0.3710001F;
            // 
            // textBoxGender
            // 
            this.textBoxGender.DataField = "Gender";
            this.textBoxGender.Height = 0.2F;
            this.textBoxGender.Left = 1.948F;
            this.textBoxGender.Name = "textBoxGender";
            this.textBoxGender.Style = "font-size: 9pt; text-align: center";
            this.textBoxGender.Text = "Gender";
            this.textBoxGender.Top = 0F;
            this.textBoxGender.Width = 0.3399999F;
            // 
            // textBoxAvg
            // 
            this.textBoxAvg.DataField = "Avg";
            this.textBoxAvg.Height = 0.2F;
            this.textBoxAvg.Left = 2.288F;
            this.textBoxAvg.Name = "textBoxAvg";
            this.textBoxAvg.Style = "font-size: 9pt; text-align: center";
            this.textBoxAvg.Text = "Avg";
            this.textBoxAvg.Top = 0F;
            this.textBoxAvg.Width = 0.498F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0F;
            this.line4.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.2F;
            this.line4.Width = 3.74F;
            this.line4.X1 = 0F;
            this.line4.X2 = 3.74F;
            this.line4.Y1 = 0.2F;
            this.line4.Y2 = 0.2F;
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
            // BowlerLaneAssignmentsWorksheetSubRLineups
            //
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 2.786F;
			this.Sections.Add(this.reportHeader1);
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.Sections.Add(this.reportFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
						"; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
						"lic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.textBoxLineup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
