/*
 * Lays out yearbook average rows in two side-by-side columns of name, average, games and league. A
 * caller resets and loads data through ConfigureDataSource. The fetch handler then stores each
 * row's values and empties a name equal to the one before it. DetailFormat turns those stored
 * values into the name text and the combined average text. Games and league come directly from
 * their DataField bindings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace FENROVAN.WinLABS.Reports.Association.Average.Yearbook {
    using Data = FENROVAN.Data;
    /// <summary>
    /// Prints one row per average record across two columns, showing a bowler's name only on the
    /// first of that bowler's consecutive rows.
    /// </summary>
    public class TwoColumnSubReport : SubReportBase {

        /// <summary>
        /// Defaults to a new YearbookReportAverageTextService. Only the two-argument constructor
        /// swaps in another instance.
        /// </summary>
        private readonly IYearbookReportAverageTextService _yearbookReportAverageTextService;
        /// <summary>
        /// These per-row values bridge the FetchData and Format events, which fire separately for
        /// each record.
        /// </summary>
        private string _average;
        private string _handCode;
        private string _gameFormatAbbreviation;
        private string _currentBowler;
        /// <summary>
        /// Remembers the most recent name that was printed and is not reset between rows, so
        /// comparison spans the whole load.
        /// </summary>
        private string _previousBowler;

        public TwoColumnSubReport(string connectionString) : base(connectionString) { InitializeComponent(); _yearbookReportAverageTextService = new YearbookReportAverageTextService(); }

        /// <summary>
        /// Calling this(connectionString) builds the layout and the default service first; the
        /// assignment below then overrides that service.
        /// </summary>
        public TwoColumnSubReport(string connectionString, IYearbookReportAverageTextService yearbookReportAverageTextService) : this(connectionString) {
            _yearbookReportAverageTextService = yearbookReportAverageTextService;
        }

        /// <summary>
        /// Clears the previous bowler before loading, so a second load does not blank its first
        /// name.
        /// </summary>
        internal void ConfigureDataSource(DataTable dataTable) {
            InitializeLocalVariables();
            LoadData(dataTable);
        }

        private void InitializeLocalVariables() {
            _average = string.Empty;
            _handCode = string.Empty;
            _gameFormatAbbreviation = string.Empty;
            _currentBowler = string.Empty;
            _previousBowler = string.Empty;
        }

        /// <summary>
        /// Fills the row state before each detail is formatted. Matching only the prior row means
        /// the rows must be sorted or grouped by bowler. Otherwise a name reprints.
        /// </summary>
        private void TwoColumnSubReportFetchData(object sender, FetchEventArgs args) {
            // If RowCount is not positive, nothing is copied and the earlier values stay. Example
            // with rows A, B, B, B: the names printed are A, B, empty, empty.
            if (RowCount > 0) {
                _average = Data.ObjectToString(Fields["Average"].Value);
                _handCode = Data.ObjectToString(Fields["Hand"].Value);
                _gameFormatAbbreviation = Data.ObjectToString(Fields["GameFormatAbbreviation"].Value);
                _currentBowler = Data.ObjectToString(Fields["BowlerName"].Value);
                // Returning here keeps _previousBowler, so a whole run of rows for one bowler
                // shows the name once.
                if (_currentBowler.Equals(_previousBowler)) {
                    _currentBowler = string.Empty;
                    return;
                }
                _previousBowler = _currentBowler;
            }
        }

        /// <summary>
        /// Uses whatever the most recent fetch left; on repeat rows the name box is set to empty.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e) {
            // Writing even an empty name each time clears whatever the box showed for the prior
            // row.
            textBoxBowlerName.Text = _currentBowler;
            // Depends on the service passed to the two-argument constructor.
            textBoxAverage.Text = _yearbookReportAverageTextService.ConfigureYearbookAverageText(_average, _handCode, _gameFormatAbbreviation);
        }

        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column width is 1.812 + 0.5 + 0.5 + 0.688 = 3.5 inches, and two columns make the 7-inch
        /// PrintWidth. Resizing a box must keep that total in step. Header labels sit over the same
        /// Left offsets as the boxes and repeat on every page.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TwoColumnSubReport));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxBowlerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxGames = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxLeague = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.labelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelGames = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelLeague = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLeague)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLeague)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnCount = 2;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxBowlerName,
            this.textBoxAverage,
            this.textBoxGames,
            this.textBoxLeague});
            this.detail.Height = 0.1979167F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // textBoxBowlerName
            // 
            this.textBoxBowlerName.Height = 0.1979167F;
            this.textBoxBowlerName.Left = 0F;
            this.textBoxBowlerName.Name = "textBoxBowlerName";
            this.textBoxBowlerName.Text = "textBoxBowlerName";
            this.textBoxBowlerName.Top = 0F;
            this.textBoxBowlerName.Width = 1.812F;
            // 
            // textBoxAverage
            // 
            this.textBoxAverage.Height = 0.1979167F;
            this.textBoxAverage.Left = 1.812F;
            this.textBoxAverage.Name = "textBoxAverage";
            this.textBoxAverage.Style = "text-align: center";
            this.textBoxAverage.Text = "textBoxAverage";
            this.textBoxAverage.Top = 0F;
            this.textBoxAverage.Width = 0.4999999F;
            // 
            // textBoxGames
            // 
            this.textBoxGames.DataField = "Games";
            this.textBoxGames.Height = 0.1979167F;
            this.textBoxGames.Left = 2.312F;
            this.textBoxGames.Name = "textBoxGames";
            this.textBoxGames.Style = "text-align: center";
            this.textBoxGames.Text = "textBoxGames";
            this.textBoxGames.Top = 0F;
            this.textBoxGames.Width = 0.5F;
            // 
            // textBoxLeague
            // 
            this.textBoxLeague.DataField = "YearbookAbbrev";
            this.textBoxLeague.Height = 0.1979167F;
            this.textBoxLeague.Left = 2.812F;
            this.textBoxLeague.Name = "textBoxLeague";
            this.textBoxLeague.Style = "text-align: center";
            this.textBoxLeague.Text = "textBoxLeague";
            this.textBoxLeague.Top = 0F;
            this.textBoxLeague.Width = 0.6880004F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelName,
            this.labelAverage,
            this.labelGames,
            this.labelLeague});
            this.groupHeader1.Height = 0.1979167F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // labelName
            // 
            this.labelName.Height = 0.1979167F;
            this.labelName.HyperLink = null;
            this.labelName.Left = 0F;
            this.labelName.Name = "labelName";
            this.labelName.Style = "font-weight: bold";
            this.labelName.Text = "Name";
            this.labelName.Top = 0F;
            this.labelName.Width = 1.812F;
            // 
            // labelAverage
            // 
            this.labelAverage.Height = 0.1979167F;
            this.labelAverage.HyperLink = null;
            this.labelAverage.Left = 1.812F;
            this.labelAverage.Name = "labelAverage";
            this.labelAverage.Style = "font-weight: bold; text-align: center";
            this.labelAverage.Text = "Avg";
            this.labelAverage.Top = 0F;
            this.labelAverage.Width = 0.4999999F;
            // 
            // labelGames
            // 
            this.labelGames.Height = 0.1979167F;
            this.labelGames.HyperLink = null;
            this.labelGames.Left = 2.312F;
            this.labelGames.Name = "labelGames";
            this.labelGames.Style = "font-weight: bold; text-align: center";
            this.labelGames.Text = "Games";
            this.labelGames.Top = 0F;
            this.labelGames.Width = 0.5F;
            // 
            // labelLeague
            // 
            this.labelLeague.Height = 0.1979167F;
            this.labelLeague.HyperLink = null;
            this.labelLeague.Left = 2.812F;
            this.labelLeague.Name = "labelLeague";
            this.labelLeague.Style = "font-weight: bold; text-align: center";
            this.labelLeague.Text = "League";
            this.labelLeague.Top = 0.004999999F;
            this.labelLeague.Width = 0.6880004F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // TwoColumnSubReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; colo" +
                        "r: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-weight: bold; ddo-char-set: 186; font-size: 14pt", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-weight: bold; font-style: italic; ddo-char-set: 186; f" +
                        "ont-size: 12pt", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-weight: bold; ddo-char-set: 186; font-size: 12pt", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.TwoColumnSubReportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLeague)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLeague)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #region ActiveReport Designer generated fields{
        /// <summary>
        /// Only textBoxGames and textBoxLeague have a DataField. The name and average boxes get
        /// their text solely from DetailFormat.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBowlerName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAverage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGames;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLeague;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGames;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelLeague;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        #endregion
    }

}
