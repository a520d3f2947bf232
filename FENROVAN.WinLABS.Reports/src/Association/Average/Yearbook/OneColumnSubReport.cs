/*
 * Prints one column of yearbook bowler rows (name, national ID, average, games, league) under a
 * header that repeats on each page. ConfigureDataSource resets the cached row state and then binds
 * a DataTable. For each row, the FetchData handler caches the average, hand, game-format and
 * bowler-name fields. DetailFormat then writes the cached name and a service-built average text
 * into the two unbound boxes. The five string fields carry values from one handler to the next and
 * from row to row.
 */
using System;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reports.Association.Average.Yearbook
{
    /// <summary>
    /// One column of the yearbook; the header repeats on every page.
    /// </summary>
    public class OneColumnSubReport : SubReportBase
    {
        #region Fields
        /// <summary>
        /// Builds the average column text; the first constructor sets a default, which the second
        /// constructor replaces.
        /// </summary>
        private readonly IYearbookReportAverageTextService _yearbookReportAverageTextService;

        private string _average;
        private string _handCode;
        private string _gameFormatAbbreviation;
        private string _currentBowler;
        /// <summary>
        /// Changes only when a new name arrives, so a run of rows for one bowler matches it and
        /// gets a blank name.
        /// </summary>
        private string _previousBowler;

        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBowlerName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxNationalID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGames;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLeague;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAverage;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGames;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelNationalID;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAvg;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelLeague;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelName;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        #endregion

        #region Constructors
        public OneColumnSubReport(string connectionString)
            : base(connectionString)
        {
            InitializeComponent();
            _yearbookReportAverageTextService = new YearbookReportAverageTextService();
        }

        /// <summary>
        /// Chains to the first constructor, so the layout is built and a default service is created
        /// before the passed service overwrites it.
        /// </summary>
        public OneColumnSubReport(string connectionString, IYearbookReportAverageTextService yearbookReportAverageTextService)
            : this(connectionString)
        {
            _yearbookReportAverageTextService = yearbookReportAverageTextService;
        }
        #endregion

        #region Methods
        internal void ConfigureDataSource(System.Data.DataTable dataTable)
        {
            // Clears the remembered bowler before new data is bound, so a reused instance does not
            // blank the first name of the next table.
            InitializeLocalVariables();
            LoadData(dataTable);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Private Methods
        /// <summary>
        /// Called only from ConfigureDataSource, so before the first bind these fields keep their
        /// default null values.
        /// </summary>
        private void InitializeLocalVariables()
        {
            _average = string.Empty;
            _handCode = string.Empty;
            _gameFormatAbbreviation = string.Empty;
            _currentBowler = string.Empty;
            _previousBowler = string.Empty;
        }

        /// <summary>
        /// Designer layout: name spans 0–2 in, national ID 2–3.062, average 3.063–3.5, games 3.5–4
        /// and league 4–4.687, with header labels at the same offsets. National ID, games and
        /// league bind by DataField. Name and average are filled only by DetailFormat, which this
        /// hooks to Detail.Format alongside the FetchData handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxBowlerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxNationalID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxGames = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxLeague = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.labelGames = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelNationalID = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAvg = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelLeague = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNationalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLeague)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNationalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLeague)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxBowlerName,
            this.textBoxNationalID,
            this.textBoxGames,
            this.textBoxLeague,
            this.textBoxAverage});
            this.detail.Height = 0.1875F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // textBoxBowlerName
            // 
            this.textBoxBowlerName.Height = 0.1979167F;
            this.textBoxBowlerName.Left = 0F;
            this.textBoxBowlerName.Name = "textBoxBowlerName";
            this.textBoxBowlerName.Text = "textBoxName";
            this.textBoxBowlerName.Top = 0F;
            this.textBoxBowlerName.Width = 2F;
            // 
            // textBoxNationalID
            // 
            this.textBoxNationalID.DataField = "NationalID";
            this.textBoxNationalID.Height = 0.1979167F;
            this.textBoxNationalID.Left = 2F;
            this.textBoxNationalID.Name = "textBoxNationalID";
            this.textBoxNationalID.Text = "textBoxNationalID";
            this.textBoxNationalID.Top = 0F;
            this.textBoxNationalID.Width = 1.062F;
            // 
            // textBoxGames
            // 
            this.textBoxGames.DataField = "Games";
            this.textBoxGames.Height = 0.1979167F;
            this.textBoxGames.Left = 3.5F;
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
            this.textBoxLeague.Left = 4F;
            this.textBoxLeague.Name = "textBoxLeague";
            this.textBoxLeague.Style = "text-align: center";
            this.textBoxLeague.Text = "textBoxLeague";
            this.textBoxLeague.Top = 0F;
            this.textBoxLeague.Width = 0.6870003F;
            // 
            // textBoxAverage
            // 
            this.textBoxAverage.Height = 0.1979167F;
            this.textBoxAverage.Left = 3.063F;
            this.textBoxAverage.Name = "textBoxAverage";
            this.textBoxAverage.Style = "text-align: center";
            this.textBoxAverage.Text = "textBoxAverage";
            this.textBoxAverage.Top = 0F;
            this.textBoxAverage.Width = 0.437F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelGames,
            this.labelNationalID,
            this.labelAvg,
            this.labelLeague,
            this.labelName});
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // labelGames
            // 
            this.labelGames.Height = 0.1979167F;
            this.labelGames.HyperLink = null;
            this.labelGames.Left = 3.5F;
            this.labelGames.Name = "labelGames";
            this.labelGames.Style = "font-weight: bold; text-align: center";
            this.labelGames.Text = "Games";
            this.labelGames.Top = 0F;
            this.labelGames.Width = 0.5F;
            // 
            // labelNationalID
            // 
            this.labelNationalID.Height = 0.1979167F;
            this.labelNationalID.HyperLink = null;
            this.labelNationalID.Left = 2F;
            this.labelNationalID.Name = "labelNationalID";
            this.labelNationalID.Style = "font-weight: bold";
            this.labelNationalID.Text = "National ID";
            this.labelNationalID.Top = 0F;
            this.labelNationalID.Width = 1.062F;
            // 
            // labelAvg
            // 
            this.labelAvg.Height = 0.1979167F;
            this.labelAvg.HyperLink = null;
            this.labelAvg.Left = 3.063F;
            this.labelAvg.Name = "labelAvg";
            this.labelAvg.Style = "font-weight: bold; text-align: center";
            this.labelAvg.Text = "Avg";
            this.labelAvg.Top = 0F;
            this.labelAvg.Width = 0.437F;
            // 
            // labelLeague
            // 
            this.labelLeague.Height = 0.1979167F;
            this.labelLeague.HyperLink = null;
            this.labelLeague.Left = 4F;
            this.labelLeague.Name = "labelLeague";
            this.labelLeague.Style = "font-weight: bold; text-align: center";
            this.labelLeague.Text = "League";
            this.labelLeague.Top = 0F;
            this.labelLeague.Width = 0.6870003F;
            // 
            // labelName
            // 
            this.labelName.Height = 0.1979167F;
            this.labelName.HyperLink = null;
            this.labelName.Left = 2.384186E-07F;
            this.labelName.Name = "labelName";
            this.labelName.Style = "font-weight: bold";
            this.labelName.Text = "Name";
            this.labelName.Top = 0F;
            this.labelName.Width = 2F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // OneColumnSubReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-weight: bold; ddo-char-set: 186; font-size: 14pt", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-weight: bold; font-style: italic; ddo-char-set: 186; font-size: 12pt", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-weight: bold; ddo-char-set: 186; font-size: 12pt", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.OneColumnSubReportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBowlerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNationalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLeague)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNationalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelLeague)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
        #endregion

        #region Event Handlers
        private void OneColumnSubReportFetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs args)
        {
            // Fields is only read when the table has rows, so an empty source leaves the cached
            // values as they are and nothing is looked up by name.
            if (RowCount > 0)
            {
                _average = Fields["Average"].Value.ObjectToString();
                _handCode = Fields["Hand"].Value.ObjectToString();
                _gameFormatAbbreviation = Fields["GameFormatAbbreviation"].Value.ObjectToString();
                _currentBowler = Fields["BowlerName"].Value.ObjectToString();

                // this section prevents bowler name from displaying twice when
                // games and average are on multiple pages
                if (_currentBowler.Equals(_previousBowler))
                {
                    // For names A, A, B the printed names are A, blank, B.
                    _currentBowler = string.Empty;
                }
                else
                {
                    _previousBowler = _currentBowler;
                }
            }
        }

        /// <summary>
        /// Runs after FetchData for each detail row, so it prints the values cached there; the name
        /// box has no DataField and shows only what this sets.
        /// </summary>
        private void DetailFormat(object sender, System.EventArgs e)
        {
            textBoxBowlerName.Text = _currentBowler;
            // The average, hand and game-format values from the same fetched row are combined
            // here.
            textBoxAverage.Text = _yearbookReportAverageTextService.ConfigureYearbookAverageText(_average, _handCode, _gameFormatAbbreviation);
        }
        #endregion
    }
}
