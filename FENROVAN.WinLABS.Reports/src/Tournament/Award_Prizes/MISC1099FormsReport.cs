/*
 * Builds a 1099-MISC report with one detail band per person. Each band shows the person's summed
 * individual prize cash, name, address and SSN, the payer details from LocalAssociation, and a
 * payer tax ID the user types in when the report starts. The constructor lays out the designer
 * controls, hooks ReportStart, and registers a Trn1099Filter whose MinimumAmount is 600. Nothing
 * is queried until ReportStart. The handler prompts for the tax ID first, because LoadData writes
 * that value into the SELECT list. It then loads page settings, the header, the data and the
 * footer.
 */
using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports.Document.Section;
using Microsoft.VisualBasic;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters;
using FENROVAN.WinLABS.Reports.Entities;
using ReportInfo = FENROVAN.WinLABS.Reporting.Common.ReportInfo;
namespace FENROVAN.WinLABS.Reports.Tournament.Award_Prizes
{
    [ReportInfo(RootCategory = "Tournament",
        ReportCategory = "Award Prizes",
        ReportName = "1099-MISC Forms",
        ReportPath = "FENROVAN.WinLABS.Reports.Tournament.Award_Prizes.MISC1099FormsReport",
        Title = "1099-MISC Forms",
        SortOrder = 4,
        Status = ReportStatus.Active)]
    public class MISC1099FormsReport : ReportBase
    {
        private readonly Trn1099Filter _trn1099Filter;
        /// <summary>
        /// Set by the ReportStart prompt and read only by LoadData, so it must be assigned before
        /// LoadData runs.
        /// </summary>
        private string payerTaxID;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghRecord;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfRecord;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPayerName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPayerAddress1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPayerAddress2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPayerCityStateZip;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPayerPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt1099Amount;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPayerTaxID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonTaxID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonAddress1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonAddress2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonCityStateZip;

        public MISC1099FormsReport(String connectionString)
        {
            InitializeComponent();
            // The handler is attached here, but the prompt and query run only when the report
            // starts, not when it is constructed.
            ReportStart += MISC1099FormsReport_ReportStart;
            _trn1099Filter = new Trn1099Filter();
            InitializeReport(connectionString);
        }

        private void MISC1099FormsReport_ReportStart(object sender, EventArgs e)
        {
            //Prompt User For Tax ID Number
            payerTaxID = Interaction.InputBox("Please enter your federal identification number (tax ID).", "Enter Your Tax ID Number");
            LoadPageSettings(PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman);
            LoadHeader(pageHeader);
            LoadData();
            LoadFooter(pageFooter);
        }

        private void InitializeReport(String connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeTournamentFilter();
        }

        private void InitializeTournamentFilter()
        {
            // The minimum is set before the filter joins ReportFilters, so the filter already
            // holds it when its condition and having lists are built in LoadData.
            _trn1099Filter.MinimumAmount = 600;
            ReportFilters.Add(_trn1099Filter);
        }

        /// <summary>
        /// Assembles a grouped SELECT through QueryHelper and binds the result to DataSource. Each
        /// column alias matches a TextBox DataField set in InitializeComponent.
        /// </summary>
        private void LoadData()
        {
            //Select 
            //Columns
            var columns = new List<String>
                {
                    "P.ID PersonId",
                    "P.LastName + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') + ' ' + ISNULL(P.Lineage, '') PersonName",
                    "P.Address1 PersonAddress1",
                    "P.Address2 PersonAddress2",
                    @"CASE WHEN P.State IS NOT NULL AND P.State <> '' THEN P.City  + ', ' + P.State 
ELSE P.City 
END + ' ' + P.Zip PersonCityStateZip",
                    "P.SSN PersonTaxID",
                    "LA.AssociationName PayerName",
                    "LA.Address1 PayerAddress1",
                    "LA.Address2 PayerAddress2",
                    "LA.City  + ', ' + LA.State + ' ' + LA.Zip PayerCityStateZip",
                    "LA.Phone PayerPhone",
                    "'" + (payerTaxID ?? String.Empty).Replace("'", "''") + @"' PayerTaxID",
                    "" + "FORMAT(" + "SUM(TDP" + ".CashAmount)" + ", " + "N'#,##0.00'" + ") S1099Amount",
                };
            // The CROSS JOIN pairs every prize row with every LocalAssociation row. The LA columns
            // are grouped too, so a person gets one row per association row.
            var from = @"FROM TrnCheck TCH 
INNER JOIN TrnIndividualPrize TDP ON TCH.ID = TDP.TrnCheckID
INNER JOIN Person P ON P.ID = TDP.PersonID
CROSS JOIN LocalAssociation LA";
            // The filter supplies the row conditions for the query.
            var connection = _trn1099Filter.GetFilterList();
            // Only one sort option is registered in LoadSortOptions, so this key is always the
            // person-name order.
            var sort = new List<string> { ReportOption.SortOption.Key };

            // Every non-aggregated source column is listed so that SUM(TDP.CashAmount) totals per
            // person. The PayerTaxID literal needs no grouping.
            var groupby = new List<string>
                {
                    "P.ID",
                    "P.LastName",
                    "P.FirstName",
                    "P.MiddleInit",
                    "P.Lineage",
                    "P.Address1",
                    "P.Address2",
                    "P.City",
                    "P.State",
                    "P.Zip",
                    "P.SSN",
                    "LA.AssociationName",
                    "LA.Address1",
                    "LA.Address2",
                    "LA.City",
                    "LA.State",
                    "LA.Zip",
                    "LA.Phone",
                };


            // The filter's having list is passed separately so that it applies to the grouped
            // totals rather than to single prize rows.
            QueryHelper.Load(columns, from, connection, sort, groupby, havingList: _trn1099Filter.GetHavingList());
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        /// <summary>
        /// Turns off the association name, title, selection criteria, sort order and footer, so the
        /// page shows only the form fields.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.EnableAssociationName = false;
            ReportOption.ShowAssociationName = false;
            ReportOption.EnableTitle = false;
            ReportOption.ShowTitle = false;
            ReportOption.EnableSelectionCriteria = false;
            ReportOption.ShowSelectionCriteria = false;
            ReportOption.EnableSortOrder = false;
            ReportOption.ShowSortOrder = false;
            ReportOption.EnableFooter = false;
            ReportOption.ShowFooter = false;
        }

        /// <summary>
        /// The key ends with P.ID, so two people with identical names still come out as separate,
        /// contiguous groups, which ghRecord needs because it breaks on PersonId.
        /// </summary>
        private void LoadSortOptions()
        {
            ReportOption.SortOptions =
              new List<KeyValuePair<string, string>> 
              { 
                  new KeyValuePair<string, string> ("P.LastName, P.FirstName, P.MiddleInit, P.Lineage, P.ID","Person"),
              };
        }

        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _trn1099Filter.GetSelectionCriteriaDisplayList();
        }
        #region ActiveReports Designer generated code
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fields are placed at fixed inch offsets within the detail band. ghRecord and gfRecord
        /// have zero height and exist only to group rows by PersonId, and KeepTogether asks that a
        /// group not be split across pages. txt1099Amount receives an amount that the query has
        /// already formatted with FORMAT.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MISC1099FormsReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtPayerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPayerAddress1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPayerAddress2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPayerCityStateZip = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPayerPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txt1099Amount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPayerTaxID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonTaxID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonAddress1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonAddress2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonCityStateZip = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.ghRecord = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gfRecord = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayerAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayerAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayerCityStateZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayerPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1099Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayerTaxID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonTaxID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonCityStateZip)).BeginInit();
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
            this.txtPayerName,
            this.txtPayerAddress1,
            this.txtPayerAddress2,
            this.txtPayerCityStateZip,
            this.txtPayerPhone,
            this.txt1099Amount,
            this.txtPayerTaxID,
            this.txtPersonTaxID,
            this.txtPersonName,
            this.txtPersonAddress1,
            this.txtPersonAddress2,
            this.txtPersonCityStateZip});
            this.detail.Height = 5.177083F;
            this.detail.Name = "detail";
            // 
            // txtPayerName
            // 
            this.txtPayerName.DataField = "PayerName";
            this.txtPayerName.Height = 0.2F;
            this.txtPayerName.Left = 1.008F;
            this.txtPayerName.Name = "txtPayerName";
            this.txtPayerName.Text = "txtPayerName";
            this.txtPayerName.Top = 0.333F;
            this.txtPayerName.Width = 4F;
            // 
            // txtPayerAddress1
            // 
            this.txtPayerAddress1.DataField = "PayerAddress1";
            this.txtPayerAddress1.Height = 0.2F;
            this.txtPayerAddress1.Left = 1.008F;
            this.txtPayerAddress1.Name = "txtPayerAddress1";
            this.txtPayerAddress1.Text = "txtPayerAddress1";
            this.txtPayerAddress1.Top = 0.659F;
            this.txtPayerAddress1.Width = 4F;
            // 
            // txtPayerAddress2
            // 
            this.txtPayerAddress2.DataField = "PayerAddress2";
            this.txtPayerAddress2.Height = 0.2F;
            this.txtPayerAddress2.Left = 1.008F;
            this.txtPayerAddress2.Name = "txtPayerAddress2";
            this.txtPayerAddress2.Text = "txtPayerAddress2";
            this.txtPayerAddress2.Top = 0.859F;
            this.txtPayerAddress2.Width = 4F;
            // 
            // txtPayerCityStateZip
            // 
            this.txtPayerCityStateZip.DataField = "PayerCityStateZip";
            this.txtPayerCityStateZip.Height = 0.2F;
            this.txtPayerCityStateZip.Left = 1.008F;
            this.txtPayerCityStateZip.Name = "txtPayerCityStateZip";
            this.txtPayerCityStateZip.Text = "txtPayerCityStateZip";
            this.txtPayerCityStateZip.Top = 1.167F;
            this.txtPayerCityStateZip.Width = 4F;
            // 
            // txtPayerPhone
            // 
            this.txtPayerPhone.DataField = "PayerPhone";
            this.txtPayerPhone.Height = 0.2F;
            this.txtPayerPhone.Left = 1.008F;
            this.txtPayerPhone.Name = "txtPayerPhone";
            this.txtPayerPhone.Text = "txtPayerPhone";
            this.txtPayerPhone.Top = 1.501F;
            this.txtPayerPhone.Width = 4F;
            // 
            // txt1099Amount
            // 
            this.txt1099Amount.DataField = "S1099Amount";
            this.txt1099Amount.Height = 0.2F;
            this.txt1099Amount.Left = 5.125F;
            this.txt1099Amount.Name = "txt1099Amount";
            this.txt1099Amount.OutputFormat = resources.GetString("txt1099Amount.OutputFormat");
            this.txt1099Amount.Text = "txt1099Amount";
            this.txt1099Amount.Top = 1.501F;
            this.txt1099Amount.Width = 1.575F;
            // 
            // txtPayerTaxID
            // 
            this.txtPayerTaxID.DataField = "PayerTaxID";
            this.txtPayerTaxID.Height = 0.2F;
            this.txtPayerTaxID.Left = 1.008F;
            this.txtPayerTaxID.Name = "txtPayerTaxID";
            this.txtPayerTaxID.Text = "txtPayerTaxID";
            this.txtPayerTaxID.Top = 2.001F;
            this.txtPayerTaxID.Width = 2.008F;
            // 
            // txtPersonTaxID
            // 
            this.txtPersonTaxID.DataField = "PersonTaxID";
            this.txtPersonTaxID.Height = 0.2F;
            this.txtPersonTaxID.Left = 3.117F;
            this.txtPersonTaxID.Name = "txtPersonTaxID";
            this.txtPersonTaxID.Text = "txtPersonTaxID";
            this.txtPersonTaxID.Top = 2.001F;
            this.txtPersonTaxID.Width = 2.008F;
            // 
            // txtPersonName
            // 
            this.txtPersonName.DataField = "PersonName";
            this.txtPersonName.Height = 0.2F;
            this.txtPersonName.Left = 1.008F;
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.Text = "txtPersonName";
            this.txtPersonName.Top = 2.493F;
            this.txtPersonName.Width = 4F;
            // 
            // txtPersonAddress1
            // 
            this.txtPersonAddress1.DataField = "PersonAddress1";
            this.txtPersonAddress1.Height = 0.2F;
            this.txtPersonAddress1.Left = 1.008F;
            this.txtPersonAddress1.Name = "txtPersonAddress1";
            this.txtPersonAddress1.Text = "txtPersonAddress1";
            this.txtPersonAddress1.Top = 2.984F;
            this.txtPersonAddress1.Width = 4F;
            // 
            // txtPersonAddress2
            // 
            this.txtPersonAddress2.DataField = "PersonAddress2";
            this.txtPersonAddress2.Height = 0.2F;
            this.txtPersonAddress2.Left = 1.008F;
            this.txtPersonAddress2.Name = "txtPersonAddress2";
            this.txtPersonAddress2.Text = "txtPersonAddress2";
            this.txtPersonAddress2.Top = 3.184F;
            this.txtPersonAddress2.Width = 4F;
            // 
            // txtPersonCityStateZip
            // 
            this.txtPersonCityStateZip.DataField = "PersonCityStateZip";
            this.txtPersonCityStateZip.Height = 0.2F;
            this.txtPersonCityStateZip.Left = 1.008F;
            this.txtPersonCityStateZip.Name = "txtPersonCityStateZip";
            this.txtPersonCityStateZip.Text = "txtPersonCityStateZip";
            this.txtPersonCityStateZip.Top = 3.522F;
            this.txtPersonCityStateZip.Width = 4F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // ghRecord
            // 
            this.ghRecord.DataField = "PersonId";
            this.ghRecord.Height = 0F;
            this.ghRecord.KeepTogether = true;
            this.ghRecord.Name = "ghRecord";
            // 
            // gfRecord
            // 
            this.gfRecord.Height = 0F;
            this.gfRecord.Name = "gfRecord";
            // 
            // MISC1099FormsReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghRecord);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfRecord);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtPayerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayerAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayerAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayerCityStateZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayerPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1099Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayerTaxID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonTaxID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonCityStateZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
