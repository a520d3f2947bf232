/*
 * Lists the established averages of one person for the averages year chosen in an AverageFilter,
 * laid out as a small four-column table. LoadData builds a SQL query from the filter's minimum
 * games, season and year plus the person id. It runs the query and hands the resulting table to
 * the base class. While the report fetches each record, the FetchData handler may rewrite the
 * Average field before the detail row prints it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Resources;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;

namespace FENROVAN.WinLABS.Reports.Bowler.BowlerVerification
{
    using Data = FENROVAN.Data;
  /// <summary>
  /// Lists one bowler's established averages for one year, ordered by average.
  /// </summary>
  public class BowlerVerificationSubreport : SubReportBase
  {
    /// <summary>
    /// Supplied at construction and read only inside LoadData, so the filter must hold its final
    /// values before LoadData is called.
    /// </summary>
    private readonly AverageFilter _averageFilter;
    private PageHeader pageHeader;
    private Detail detail;
    private PageFooter pageFooter;
    private TextBox txtAverage;
    private TextBox txtGames;
    private TextBox txtSeason;
    private TextBox txtGameFormat;
    private GroupHeader groupHeader1;
    private Label lblAverage;
    private Label lblGames;
    private Label lblSeason;
    private Label lblGameFormat;
    private GroupFooter groupFooter1;

    public BowlerVerificationSubreport(string connectionString, AverageFilter averageFilter) : base(connectionString)
    {
      InitializeComponent();
      base.ReportStart += new EventHandler(BowlerVerificationSubreportReportStart);
      _averageFilter = averageFilter;
    }

    /// <summary>
    /// Passes the select list, table expression, conditions and ordering to QueryHelper, then loads
    /// the SQL text it produces. For example, personId 42 with year 2019 gives "PersonID = 42" and
    /// "BowlingYear = 2019".
    /// </summary>
    internal void LoadData(long personId)
    {
      var selects = new List<string>
          {
            "Average", "Hand", "Games", "CASE WHEN Season = 'W' THEN 'Winter' WHEN Season = 'S' THEN 'Summer' ELSE '' END as Season", "Name as GameFormat"
          };

      // The minimum games and season from the filter are formatted straight into the function
      // call, so the filter values decide which averages count as established.
      var tables = string.Format("FROM dbo.fn_EstablishedAverages({0}, '{1}') LEFT OUTER JOIN GameFormat ON Code = GameFormat", _averageFilter.MinimumGames ?? 0, _averageFilter.GetAverageSeason());
      // With no year chosen the condition becomes "BowlingYear IS NULL", which matches rows that
      // have no year.
      var averageYear = _averageFilter.AverageYear != null ? "= " + _averageFilter.AverageYear.Value.ToString() : "IS NULL";
      var where = new List<string>
          {
            "IsVoided <> 1",
            string.Format("PersonID = {0}", personId),
            string.Format("BowlingYear {0}", averageYear)
          };
      var order = new List<string> { "Average" };

      QueryHelper.Load(selects, tables, where, order);

      // The SQL comes from QueryHelper.ToString and runs against ConnectionString; the resulting
      // table goes to the base LoadData overload.
      LoadData(DataHelper.LoadData(ConnectionString, QueryHelper.ToString()));
    }

    private void BowlerVerificationSubreportReportStart(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Runs once per fetched record. Rewriting Fields["Average"].Value changes what txtAverage
    /// prints, because that text box is bound to the Average data field.
    /// </summary>
    private void BowlerVerificationSubreportFetchData(object sender, FetchEventArgs args)
    {
      // Handedness is appended only when the result set holds more than one row, so a single
      // average prints bare and several are told apart by hand.
      if (((DataTable)NextData).Rows.Count <= 1)
        return;

      var average = Data.ObjectToString(Fields["Average"].Value);
      var hand = Data.ObjectToString(Fields["Hand"].Value);
      Fields["Average"].Value = Data.Concat(average, hand, string.Empty);
    }

    #region Auto generated code
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }
    #endregion

    /// <summary>
    /// Each column label in the group header uses the same Left and width as its detail text box,
    /// so the headings line up over the values. The page header, page footer and group footer have
    /// zero height.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new ResourceManager(typeof(BowlerVerificationSubreport));
      pageHeader = new PageHeader();
      detail = new Detail();
      txtAverage = new TextBox();
      txtGames = new TextBox();
      txtSeason = new TextBox();
      txtGameFormat = new TextBox();
      pageFooter = new PageFooter();
      groupHeader1 = new GroupHeader();
      lblAverage = new Label();
      lblGames = new Label();
      lblSeason = new Label();
      lblGameFormat = new Label();
      groupFooter1 = new GroupFooter();
      ((ISupportInitialize)(txtAverage)).BeginInit();
      ((ISupportInitialize)(txtGames)).BeginInit();
      ((ISupportInitialize)(txtSeason)).BeginInit();
      ((ISupportInitialize)(txtGameFormat)).BeginInit();
      ((ISupportInitialize)(lblAverage)).BeginInit();
      ((ISupportInitialize)(lblGames)).BeginInit();
      ((ISupportInitialize)(lblSeason)).BeginInit();
      ((ISupportInitialize)(lblGameFormat)).BeginInit();
      ((ISupportInitialize)(this)).BeginInit();
      // 
      // pageHeader
      // 
      pageHeader.Height = 0F;
      pageHeader.Name = "pageHeader";
      // 
      // detail
      // 
      detail.Controls.AddRange(new ARControl[] {
            txtAverage,
            txtGames,
            txtSeason,
            txtGameFormat});
      detail.Height = 0.2498335F;
      detail.Name = "detail";
      // 
      // txtAverage
      // 
      txtAverage.DataField = "Average";
      txtAverage.Height = 0.1979167F;
      txtAverage.Left = 0.041F;
      txtAverage.Name = "txtAverage";
      txtAverage.Style = "font-family: Times New Roman; font-size: 9pt; text-align: center; ddo-char-set: 0";
      txtAverage.Text = "txtAverage";
      txtAverage.Top = 1.117587E-08F;
      txtAverage.Width = 0.646F;
      // 
      // txtGames
      // 
      txtGames.DataField = "Games";
      txtGames.Height = 0.1979167F;
      txtGames.Left = 0.7600001F;
      txtGames.Name = "txtGames";
      txtGames.Style = "font-family: Times New Roman; font-size: 9pt; text-align: center; ddo-char-set: 0";
      txtGames.Text = "txtGames";
      txtGames.Top = 0F;
      txtGames.Width = 0.584F;
      // 
      // txtSeason
      // 
      txtSeason.DataField = "Season";
      txtSeason.Height = 0.198F;
      txtSeason.Left = 1.375F;
      txtSeason.Name = "txtSeason";
      txtSeason.Style = "font-family: Times New Roman; font-size: 9pt; text-align: left; ddo-char-set: 0";
      txtSeason.Text = "txtSeason";
      txtSeason.Top = 0F;
      txtSeason.Width = 0.9590002F;
      // 
      // txtGameFormat
      // 
      txtGameFormat.DataField = "GameFormat";
      txtGameFormat.Height = 0.1979167F;
      txtGameFormat.Left = 2.406F;
      txtGameFormat.Name = "txtGameFormat";
      txtGameFormat.Style = "font-family: Times New Roman; font-size: 9pt; text-align: left; ddo-char-set: 0";
      txtGameFormat.Text = "txtGameFormat";
      txtGameFormat.Top = 0F;
      txtGameFormat.Width = 1.794F;
      // 
      // pageFooter
      // 
      pageFooter.Height = 0F;
      pageFooter.Name = "pageFooter";
      // 
      // groupHeader1
      // 
      groupHeader1.Controls.AddRange(new ARControl[] {
            lblAverage,
            lblGames,
            lblSeason,
            lblGameFormat});
      groupHeader1.Name = "groupHeader1";
      // 
      // lblAverage
      // 
      lblAverage.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
      lblAverage.Height = 0.2F;
      lblAverage.HyperLink = null;
      lblAverage.Left = 0.041F;
      lblAverage.Name = "lblAverage";
      lblAverage.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: normal; text-align: center" +
          "; vertical-align: middle; ddo-char-set: 0";
      lblAverage.Text = "Average";
      lblAverage.Top = 0F;
      lblAverage.Width = 0.646F;
      // 
      // lblGames
      // 
      lblGames.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
      lblGames.Height = 0.2F;
      lblGames.HyperLink = null;
      lblGames.Left = 0.7600001F;
      lblGames.Name = "lblGames";
      lblGames.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: normal; text-align: center" +
          "; vertical-align: middle; ddo-char-set: 0";
      lblGames.Text = "Games";
      lblGames.Top = 0F;
      lblGames.Width = 0.5840001F;
      // 
      // lblSeason
      // 
      lblSeason.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
      lblSeason.Height = 0.2F;
      lblSeason.HyperLink = null;
      lblSeason.Left = 1.375F;
      lblSeason.Name = "lblSeason";
      lblSeason.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: normal; text-align: left;" +
          " vertical-align: middle; ddo-char-set: 0";
      lblSeason.Text = "Season";
      lblSeason.Top = 0F;
      lblSeason.Width = 0.959F;
      // 
      // lblGameFormat
      // 
      lblGameFormat.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
      lblGameFormat.Height = 0.2F;
      lblGameFormat.HyperLink = null;
      lblGameFormat.Left = 2.406F;
      lblGameFormat.Name = "lblGameFormat";
      lblGameFormat.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: normal; text-align: left;" +
          " vertical-align: middle; ddo-char-set: 0";
      lblGameFormat.Text = "Game Format";
      lblGameFormat.Top = 0F;
      lblGameFormat.Width = 1.794001F;
      // 
      // groupFooter1
      // 
      groupFooter1.Height = 0F;
      groupFooter1.Name = "groupFooter1";
      // 
      // BowlerVerificationSubreport
      // 
      MasterReport = false;
      PageSettings.PaperHeight = 11F;
      PageSettings.PaperWidth = 8.5F;
      PrintWidth = 4.208333F;
      Sections.Add(pageHeader);
      Sections.Add(groupHeader1);
      Sections.Add(detail);
      Sections.Add(groupFooter1);
      Sections.Add(pageFooter);
      StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
      StyleSheet.Add(new StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
      StyleSheet.Add(new StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
      StyleSheet.Add(new StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
      FetchData += new FetchEventHandler(BowlerVerificationSubreportFetchData);
      ((ISupportInitialize)(txtAverage)).EndInit();
      ((ISupportInitialize)(txtGames)).EndInit();
      ((ISupportInitialize)(txtSeason)).EndInit();
      ((ISupportInitialize)(txtGameFormat)).EndInit();
      ((ISupportInitialize)(lblAverage)).EndInit();
      ((ISupportInitialize)(lblGames)).EndInit();
      ((ISupportInitialize)(lblSeason)).EndInit();
      ((ISupportInitialize)(lblGameFormat)).EndInit();
      ((ISupportInitialize)(this)).EndInit();

    }
  }
}
