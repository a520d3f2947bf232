/*
 * Builds a sectioned report of proposed prize lists, with one detail band for each tournament
 * division returned by the query. The constructor wires the event handlers and registers a
 * tournament filter that shows events and divisions. ReportStart reads the filter selections, runs
 * a join over organized bowling, session, event and division tables, and attaches a sub-report.
 * For each row, FetchData passes the event and division IDs to that sub-report so it loads its
 * data. Detail_Format then passes it the payout ratio, players per team, prize fee and sponsor
 * cash.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Controls;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common.Reports;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.FiltersData;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad
{
    using Data = FENROVAN.Data;
	[ReportInfo(RootCategory = "Tournament", ReportCategory = "Prepare for Squad", ReportName = "Proposed Prize Lists", ReportPath = "FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.ProposedPrizeListsReport", Title = "Proposed Prize Lists", SortOrder = 2, Status = ReportStatus.Active)]
	public class ProposedPrizeListsReport : ReportBase
	{
		private readonly TournamentFilter _tournamentFilter;
		/// <summary>
		/// Assigned only in ReportStart, which ActiveReports raises before any FetchData or Format
		/// event, so both handlers below can use it.
		/// </summary>
		public ProposedPrizeListsSubR _proposedPrizeListsSubR;

		public ProposedPrizeListsReport(string connectionString, ITournamentFilterQueryService tournamentFilterQueryService)
		{
			InitializeComponent();
			ReportStart += ProposedPrizeListsReport_ReportStart;
			detail.Format += Detail_Format;
			FetchData += ProposedPrizeListsReport_FetchData;
			_tournamentFilter = new TournamentFilter(TournamentFilterMode.Multiple, TournamentFilterMode.None);
			// Sets ConnectionString, which is later used by LoadData and by the sub-report created
			// in ReportStart.
			InitializeReport(connectionString);
		}

		private void ProposedPrizeListsReport_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
		{
			// The cast throws if DataSource is not a DataTable. Rows with no EventID or DivisionID
			// field are skipped.
			if (((DataTable)this.DataSource).Rows.Count > 0 && this.Fields["EventID"] != null && this.Fields["DivisionID"] != null)
			{
				string eventID = Data.ObjectToString(this.Fields["EventID"].Value);
				string divisionID = Data.ObjectToString(this.Fields["DivisionID"].Value);
				// If either ID is empty for this row, no sub-report load is requested.
				if (!string.IsNullOrEmpty(eventID) && !string.IsNullOrEmpty(divisionID))
				{
					_proposedPrizeListsSubR.LoadReportData(eventID, divisionID);
				}
			}
		}

		private void Detail_Format(object sender, EventArgs e)
		{
			// The payout ratio is forwarded only when it has visible text, so a null or blank
			// value leaves the sub-report's extra data call out.
			if (
				this.Fields["PayoutRatio"] != null
				&& !string.IsNullOrWhiteSpace(Data.ObjectToString(this.Fields["PayoutRatio"].Value)))
			{
				_proposedPrizeListsSubR.DisplayExtraData(Data.ObjectToString(this.Fields["PayoutRatio"].Value));
			}

			int playersPerTeam;
			// A value that does not parse as an integer counts as zero, e.g. "4" gives 4 and "n/a"
			// gives 0. The two doubles below fall back to 0.0 the same way.
			if (!int.TryParse(this.Fields["PlayersPerTeam"].Value.ToString(), out playersPerTeam))
			{
				playersPerTeam = 0;
			}

			double prizeFee;
			if (!double.TryParse(this.Fields["PrizeFee"].Value.ToString(), out prizeFee))
			{
				prizeFee = 0.0;
			}

			double cashFromSponsors;
			if (!double.TryParse(this.Fields["CashFromSponsors"].Value.ToString(), out cashFromSponsors))
			{
				cashFromSponsors = 0.0;
			}

			_proposedPrizeListsSubR.TransferTotalPrizeData(playersPerTeam, prizeFee, cashFromSponsors);
		}

		private void ProposedPrizeListsReport_ReportStart(object sender, EventArgs e)
		{
			GetSelectionCriteriaDisplay();
			LoadPageSettings(PageOrientation.Portrait, 0.25F, SupportedFonts.TimesNewRoman, 0.17F);
			LoadHeader(this.pageHeader);
			// Runs here rather than in the constructor, so the query uses the filter selections
			// made after the report was built.
			LoadData();
			LoadFooter(this.pageFooter, 0F);

			// Uses the same connection string as the main query, and replaces the null Report set
			// in the designer code.
			_proposedPrizeListsSubR = new ProposedPrizeListsSubR(ConnectionString);
			subReportEntries.Report = _proposedPrizeListsSubR;
		}

		private void InitializeReport(string connectionString)
		{
			ConnectionString = connectionString;
			LoadReportOptions(Title);
			LoadSortOptions();
			InitializeTournamentFilter();
		}

		private void InitializeTournamentFilter()
		{
			_tournamentFilter.ShowEvents = _tournamentFilter.ShowDivisions = true;
			ReportFilters.Add(_tournamentFilter);
		}

		private void LoadData()
		{
			// The aliases EventID, DivisionID, PayoutRatio and PrizeText match the field names
			// read by the handlers and the bound text box. For example, event "Singles" with
			// division "A" gives the PrizeText "Singles, A, Handicapped".
			List<string> fields = new List<string>
				{		
					"e.PlayersPerTeam",
					"e.Type as EventType",
					"e.Name as EventName",
					"CONCAT(e.Name,', ', d.Name, ', Handicapped') As PrizeText",
					"d.ID as DivisionID",
					"d.TrnEventID As EventID",
					"d.Type As DivisionType",
					"d.Name as DivisionName",
					"d.HandicapBaseAverage",
					"d.HandicapPercentage",
					"d.MaxHandicapAllowed",
					"d.CashFromSponsors",
					"d.CashForSpecialPrizes",
					"d.AddCashForLastPlaceTies",
					"d.ShowLinageFee",
					"d.CashForLastPlaceTies",
					"d.XmitChangeFlag",
					"d.PayoutRatio AS PayoutRatio",				
					"d.FirstPlaceCash",
					"d.SecondPlaceCash",
					"d.LastPlaceCash",
					"d.Overlay",
					"d.ExpectedTeams as ExpectedTeams",
					"d.ExpenseFee",
					"d.PrizeFee",
					"d.FeeRequired",
					"d.ManualPrizeFundSize",
				};

			List<string> filters = _tournamentFilter.GetFilterList();
			// The sort option key is passed as raw SQL ordering text.
			List<string> sortOptions = new List<string> { ReportOption.SortOption.Key };

			// Inner joins drop any division whose event, session or organized bowling row is
			// missing.
			QueryHelper.Load(fields, "FROM ((OrganizedBowling ob INNER JOIN OBSession s ON ob.ID = s.OrganizedBowlingID) INNER JOIN TrnEvent e ON s.ID = e.OBSessionID) INNER JOIN TrnDivision d ON e.ID = d.TrnEventID", filters, sortOptions, null, false, null, null);
			this.DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
		}

		private void LoadReportOptions(string title)
		{
			ReportOption.Title = title;
			ReportOption.ShowSelectionCriteria = true;
		}

		private void LoadSortOptions()
		{
			// Only one sort option is offered. Its key orders by players per team, descending, and
			// then by event type.
			ReportOption.SortOptions = new List<KeyValuePair<string, string>>
			{
				new KeyValuePair<string, string>("e.PlayersPerTeam DESC, e.Type ", "Event, Division, Rank")
			};
		}

		private void GetSelectionCriteriaDisplay()
		{
			ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
			ReportOption.SubTitle = _tournamentFilter.Tournament;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
		private PageHeader pageHeader;
		private Detail detail;
		private PageFooter pageFooter;
		private Shape shape1;
		/// <summary>
		/// Hosts the sub-report that ReportStart creates for each run.
		/// </summary>
		private SubReport subReportEntries;
		private TextBox textBoxSquadDescription;
		private GroupHeader groupHeader1;
		private GroupFooter groupFooter1;

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ProposedPrizeListsReport));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.subReportEntries = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.textBoxSquadDescription = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.textBoxSquadDescription)).BeginInit();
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
            this.shape1,
            this.subReportEntries,
            this.textBoxSquadDescription});
			this.detail.Height = 0.4380001F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			// 
			// shape1
			// 
			this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.shape1.Height = 0.138F;
			this.shape1.Left = 0F;
			this.shape1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.shape1.Name = "shape1";
			this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
			this.shape1.Top = 0F;
			this.shape1.Width = 7.9F;
			// 
			// subReportEntries
			// 
			this.subReportEntries.CloseBorder = false;
			this.subReportEntries.Height = 0.228F;
			this.subReportEntries.Left = 0F;
			this.subReportEntries.Name = "subReportEntries";
			this.subReportEntries.Report = null;
			this.subReportEntries.ReportName = "BowlerswithNoScoreSubR";
			this.subReportEntries.Top = 0.21F;
			this.subReportEntries.Width = 7.9F;
			// 
			// textBoxSquadDescription
			// 
			this.textBoxSquadDescription.DataField = "PrizeText";
			this.textBoxSquadDescription.Height = 0.138F;
			this.textBoxSquadDescription.Left = 0F;
			this.textBoxSquadDescription.Name = "textBoxSquadDescription";
			this.textBoxSquadDescription.Style = "font-weight: bold; text-align: left";
			this.textBoxSquadDescription.Text = "PrizeText";
			this.textBoxSquadDescription.Top = 0F;
			this.textBoxSquadDescription.Width = 7.9F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0.1041667F;
			this.pageFooter.Name = "pageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Name = "groupHeader1";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.1354167F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// ProposedPrizeListsReport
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: no" +
                        "rmal; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.textBoxSquadDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

	}
}
