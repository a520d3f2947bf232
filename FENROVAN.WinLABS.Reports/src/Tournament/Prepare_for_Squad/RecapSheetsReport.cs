/*
 * Produces recap sheets by hosting one of five sub-reports in a single SubReport control, chosen
 * from the paper stock the user selected. The constructor builds one tournament filter and hands
 * it, with the connection string and the report option object, to every sub-report, then registers
 * the filter, sort choices and six paper stocks. When the report starts, the stock's type decides
 * which sub-report is attached, sized to this report's print width and font, and loaded. If that
 * sub-report has no data, the no-data handler runs. Team and doubles stocks share the team
 * sub-report.
 */
using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports.Document.Section;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.MinorsForm;
using FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.SinglesForm;
using FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.SixGameStock;
using FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.TeamForm;
using FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheets.ThreeGameStock;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad
{
    /// <summary>
    /// Recap Sheets Report
    /// </summary>
    [ReportInfo(
        RootCategory = "Tournament",
        ReportCategory = "Prepare for Squad",
        ReportName = "Recap Sheets",
        ReportPath = "FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.RecapSheetsReport",
        Title = "Recap Sheets",
        SortOrder = 3,
        Status = ReportStatus.Released
    )]
    public class RecapSheetsReport : ReportBase
    {
        /// <summary>
        /// Passed to every sub-report, so the filter settings made in InitializeTournamentFilter
        /// and in ReportFilters are what each sub-report is built with.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;
        private readonly ThreeGameSubReport _threeGameSubReport;
        private readonly SixGameSubReport _sixGameSubReport;
        private readonly SinglesFormSubReport _singlesFormSubReport;
        private readonly MinorsFormSubReport _minorsFormSubReport;
        private readonly TeamFormSubReport _teamFormSubReport;

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subReport;

        #region Constructor

        public RecapSheetsReport(string connectionString)
        {
            // Must come first: it creates the subReport control that RecapSheetsReportStart later
            // assigns a report to.
            InitializeComponent();

            // The handler is only subscribed here; sub-report selection and data loading wait
            // until the report starts, after the user has picked a stock.
            ReportStart += RecapSheetsReportStart;

            _tournamentFilter = new TournamentFilter(TournamentFilterMode.Tournament, TournamentFilterMode.All);
            _threeGameSubReport = new ThreeGameSubReport(connectionString, _tournamentFilter, ReportOption);
            _sixGameSubReport = new SixGameSubReport(connectionString, _tournamentFilter, ReportOption);
            _singlesFormSubReport = new SinglesFormSubReport(connectionString, _tournamentFilter, ReportOption);
            _minorsFormSubReport = new MinorsFormSubReport(connectionString, _tournamentFilter, ReportOption);
            _teamFormSubReport = new TeamFormSubReport(connectionString, _tournamentFilter, ReportOption);

            // Runs after the filter is constructed, because InitializeTournamentFilter sets
            // properties on _tournamentFilter and adds it to ReportFilters.
            InitializeReport(connectionString);
        }
        
        #endregion

        #region Report Events

        /// <summary>
        /// The stock checks are independent ifs rather than else-ifs. Each matching branch sets
        /// this report's page settings, attaches its sub-report, sizes it from PrintWidth and the
        /// selected font, loads its data, and only then tests HasData. If no branch matches,
        /// subReport.Report keeps the null assigned in InitializeComponent and no no-data check
        /// runs.
        /// </summary>
        private void RecapSheetsReportStart(object sender, EventArgs e)
        {
            var paper = OutputOptions.Stock;
            var selectedFont = SelectedFont;

            if (paper is StandardThreeGamePaperStock)
            {
                LoadPageSettings(PageOrientation.Portrait, 0.25f, selectedFont, 0.17f);
                subReport.Report = _threeGameSubReport;
                _threeGameSubReport.LoadPageSettings(PrintWidth, selectedFont);
                _threeGameSubReport.LoadData();

                if (!_threeGameSubReport.HasData) OnNoDataFound();
            }

            if (paper is StandardSixGamePaperStock)
            {
                LoadPageSettings(PageOrientation.Portrait, 0.25f, selectedFont, 0.17f);
                subReport.Report = _sixGameSubReport;
                _sixGameSubReport.LoadPageSettings(PrintWidth, selectedFont);
                _sixGameSubReport.LoadData();

                if (!_sixGameSubReport.HasData) OnNoDataFound();
            }

            if (paper is SinglesFormPaperStock)
            {
                LoadPageSettings(PageOrientation.Portrait, 0.25f, selectedFont, 0.17f);
                subReport.Report = _singlesFormSubReport;
                _singlesFormSubReport.LoadPageSettings(PrintWidth, selectedFont);
                _singlesFormSubReport.LoadData();

                if (!_singlesFormSubReport.HasData) OnNoDataFound();
            }

            if (paper is MinorsFormPaperStock)
            {
                LoadPageSettings(PageOrientation.Portrait, 0.25f, selectedFont, 0.17f);
                subReport.Report = _minorsFormSubReport;
                _minorsFormSubReport.LoadPageSettings(PrintWidth, selectedFont);
                _minorsFormSubReport.LoadData();

                if (!_minorsFormSubReport.HasData) OnNoDataFound();
            }

            // The team form prints a doubles footer and signature lines for two-player teams, so
            // the doubles form is printed with it.
            if (paper is TeamFormPaperStock || paper is DoublesFormPaperStock)
            {
                LoadPageSettings(PageOrientation.Portrait, 0.25f, selectedFont, 0.17f);
                subReport.Report = _teamFormSubReport;
                _teamFormSubReport.LoadPageSettings(PrintWidth, selectedFont);
                _teamFormSubReport.LoadData();

                if (!_teamFormSubReport.HasData) OnNoDataFound();
            }
        }

        #endregion

        #region LoadReport

        /// <summary>
        /// Stores the connection string, then applies the title, filter, sort and stock settings in
        /// turn.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;

            LoadReportOptions(Title);
            InitializeTournamentFilter();
            InitializeReportOptions();
            InitializeOutputOptions();
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
        }

        /// <summary>
        /// Fixes the filter's flags and adds it to ReportFilters alongside the report's other
        /// filters.
        /// </summary>
        private void InitializeTournamentFilter()
        {
            _tournamentFilter.ShowOrigin = true;
            _tournamentFilter.ShowOneTeamPerSheet = true;
            _tournamentFilter.BowledEventOnly = true;
            _tournamentFilter.IsSquadReport = true;
            _tournamentFilter.CityOrigin = true;

            ReportFilters.Add(_tournamentFilter);
        }

        private void InitializeReportOptions()
        {
            // Both keys are empty strings, so the two choices differ only in their text: order by
            // lane number, or by entry number, within each event and squad.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(string.Empty, "Event, Squad, LaneNumber"),
                new KeyValuePair<string, string>(string.Empty, "Event, Squad, Entry Number")
            };
        }

        private void InitializeOutputOptions()
        {
            // Clearing first leaves exactly these six stocks in the list. DoublesFormPaperStock
            // has no sub-report of its own; RecapSheetsReportStart sends it to the team form.
            OutputOptions.Stocks.Clear();
            OutputOptions.Stocks.Add(new StandardThreeGamePaperStock());
            OutputOptions.Stocks.Add(new StandardSixGamePaperStock());
            OutputOptions.Stocks.Add(new TeamFormPaperStock());
            OutputOptions.Stocks.Add(new MinorsFormPaperStock());
            OutputOptions.Stocks.Add(new DoublesFormPaperStock());
            OutputOptions.Stocks.Add(new SinglesFormPaperStock());
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Only forwards to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out one detail section 1.354 in tall holding a single SubReport at the top-left
        /// corner, 8.375 in wide to match PrintWidth on 8.5 x 11 in paper, with no report attached
        /// until ReportStart.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RecapSheetsReport));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.subReport = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subReport});
            this.detail.Height = 1.354167F;
            this.detail.Name = "detail";
            // 
            // subReport
            // 
            this.subReport.CloseBorder = false;
            this.subReport.Height = 1.354F;
            this.subReport.Left = 0F;
            this.subReport.Name = "subReport";
            this.subReport.Report = null;
            this.subReport.ReportName = "subReport";
            this.subReport.Top = 0F;
            this.subReport.Width = 8.375F;
            // 
            // RecapSheetsReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.375F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

    }
}
