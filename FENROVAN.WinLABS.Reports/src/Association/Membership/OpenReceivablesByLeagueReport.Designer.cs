namespace FENROVAN.WinLABS.Reports.Association.Membership
{
  public partial class OpenReceivablesByLeagueReport
  {
    private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
    private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
    private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLeague;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxNumber;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxContact;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxPhoneEvening;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxPhoneDaytime;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBalance;
    private GrapeCity.ActiveReports.SectionReportModel.Label label1;
    private GrapeCity.ActiveReports.SectionReportModel.Label labelLLeasguelName;
    private GrapeCity.ActiveReports.SectionReportModel.Label labelNumber;
    private GrapeCity.ActiveReports.SectionReportModel.Line line2;
    private GrapeCity.ActiveReports.SectionReportModel.Line line3;
    private GrapeCity.ActiveReports.SectionReportModel.Line line1;
    private GrapeCity.ActiveReports.SectionReportModel.Label label2;
    private GrapeCity.ActiveReports.SectionReportModel.Line line4;
    private GrapeCity.ActiveReports.SectionReportModel.Label label3;
    private GrapeCity.ActiveReports.SectionReportModel.Line line5;
    private GrapeCity.ActiveReports.SectionReportModel.Label label4;
    private GrapeCity.ActiveReports.SectionReportModel.Line line6;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    #region ActiveReport Designer generated code

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OpenReceivablesByLeagueReport));
      this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
      this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      this.textBoxLeague = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBoxNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBoxContact = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBoxPhoneEvening = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBoxPhoneDaytime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.textBoxBalance = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
      this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.labelLLeasguelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.labelNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxLeague)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxNumber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxContact)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxPhoneEvening)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxPhoneDaytime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxBalance)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelLLeasguelName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelNumber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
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
            this.textBoxLeague,
            this.textBoxNumber,
            this.textBoxContact,
            this.textBoxPhoneEvening,
            this.textBoxPhoneDaytime,
            this.textBoxBalance});
      this.detail.Height = 0.2191667F;
      this.detail.Name = "detail";
      this.detail.Format += new System.EventHandler(this.DetailFormat);
      // 
      // textBoxLeague
      // 
      this.textBoxLeague.DataField = "LeagueName";
      this.textBoxLeague.Height = 0.2F;
      this.textBoxLeague.Left = 0F;
      this.textBoxLeague.Name = "textBoxLeague";
      this.textBoxLeague.Text = "League";
      this.textBoxLeague.Top = 0F;
      this.textBoxLeague.Width = 2.208F;
      // 
      // textBoxNumber
      // 
      this.textBoxNumber.DataField = "SanctionNo";
      this.textBoxNumber.Height = 0.2F;
      this.textBoxNumber.Left = 2.291F;
      this.textBoxNumber.Name = "textBoxNumber";
      this.textBoxNumber.Style = "text-align: left";
      this.textBoxNumber.Text = "Number";
      this.textBoxNumber.Top = 0F;
      this.textBoxNumber.Width = 0.6460001F;
      // 
      // textBoxContact
      // 
      this.textBoxContact.DataField = "=LastName + \", \" + FirstName";
      this.textBoxContact.Height = 0.2F;
      this.textBoxContact.Left = 3.01F;
      this.textBoxContact.Name = "textBoxContact";
      this.textBoxContact.Text = "Contact";
      this.textBoxContact.Top = 0F;
      this.textBoxContact.Width = 2.187F;
      // 
      // textBoxPhoneEvening
      // 
      this.textBoxPhoneEvening.DataField = "EveningPhone";
      this.textBoxPhoneEvening.Height = 0.2F;
      this.textBoxPhoneEvening.Left = 5.291F;
      this.textBoxPhoneEvening.Name = "textBoxPhoneEvening";
      this.textBoxPhoneEvening.Text = "PhoneEvening";
      this.textBoxPhoneEvening.Top = 0F;
      this.textBoxPhoneEvening.Width = 0.812F;
      // 
      // textBoxPhoneDaytime
      // 
      this.textBoxPhoneDaytime.DataField = "DaytimePhone";
      this.textBoxPhoneDaytime.Height = 0.2F;
      this.textBoxPhoneDaytime.Left = 6.165F;
      this.textBoxPhoneDaytime.Name = "textBoxPhoneDaytime";
      this.textBoxPhoneDaytime.Text = "PhoneDaytime";
      this.textBoxPhoneDaytime.Top = 0F;
      this.textBoxPhoneDaytime.Width = 0.908F;
      // 
      // textBoxBalance
      // 
      this.textBoxBalance.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
      this.textBoxBalance.DataField = "AccountBalance";
      this.textBoxBalance.Height = 0.2F;
      this.textBoxBalance.Left = 7.136F;
      this.textBoxBalance.Name = "textBoxBalance";
      this.textBoxBalance.OutputFormat = resources.GetString("textBoxBalance.OutputFormat");
      this.textBoxBalance.Style = "text-align: right";
      this.textBoxBalance.Text = "Balance";
      this.textBoxBalance.Top = 0F;
      this.textBoxBalance.Width = 0.6870003F;
      // 
      // pageFooter
      // 
      this.pageFooter.Height = 0F;
      this.pageFooter.Name = "pageFooter";
      // 
      // groupHeader1
      // 
      this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.labelLLeasguelName,
            this.labelNumber,
            this.line2,
            this.line3,
            this.line1,
            this.label2,
            this.line4,
            this.label3,
            this.line5,
            this.label4,
            this.line6});
      this.groupHeader1.Height = 0.4270833F;
      this.groupHeader1.Name = "groupHeader1";
      // 
      // label1
      // 
      this.label1.Height = 0.2F;
      this.label1.HyperLink = null;
      this.label1.Left = 7.136001F;
      this.label1.Name = "label1";
      this.label1.Style = "font-weight: bold";
      this.label1.Text = "Balance";
      this.label1.Top = 0.156F;
      this.label1.Width = 0.6870003F;
      // 
      // labelLLeasguelName
      // 
      this.labelLLeasguelName.Height = 0.2F;
      this.labelLLeasguelName.HyperLink = null;
      this.labelLLeasguelName.Left = 2.384186E-07F;
      this.labelLLeasguelName.Name = "labelLLeasguelName";
      this.labelLLeasguelName.Style = "font-weight: bold";
      this.labelLLeasguelName.Text = "League Name";
      this.labelLLeasguelName.Top = 0.156F;
      this.labelLLeasguelName.Width = 2.208F;
      // 
      // labelNumber
      // 
      this.labelNumber.Height = 0.2F;
      this.labelNumber.HyperLink = null;
      this.labelNumber.Left = 2.291F;
      this.labelNumber.Name = "labelNumber";
      this.labelNumber.Style = "font-weight: bold";
      this.labelNumber.Text = "Number";
      this.labelNumber.Top = 0.156F;
      this.labelNumber.Width = 0.6460001F;
      // 
      // line2
      // 
      this.line2.Height = 2.086163E-07F;
      this.line2.Left = 2.291F;
      this.line2.LineWeight = 1F;
      this.line2.Name = "line2";
      this.line2.Top = 0.356F;
      this.line2.Width = 0.6460001F;
      this.line2.X1 = 2.291F;
      this.line2.X2 = 2.937F;
      this.line2.Y1 = 0.356F;
      this.line2.Y2 = 0.3560002F;
      // 
      // line3
      // 
      this.line3.Height = 0F;
      this.line3.Left = 2.384186E-07F;
      this.line3.LineWeight = 1F;
      this.line3.Name = "line3";
      this.line3.Top = 0.356F;
      this.line3.Width = 2.208F;
      this.line3.X1 = 2.384186E-07F;
      this.line3.X2 = 2.208F;
      this.line3.Y1 = 0.356F;
      this.line3.Y2 = 0.356F;
      // 
      // line1
      // 
      this.line1.Height = 8.940697E-08F;
      this.line1.Left = 7.136001F;
      this.line1.LineWeight = 1F;
      this.line1.Name = "line1";
      this.line1.Top = 0.356F;
      this.line1.Width = 0.6869979F;
      this.line1.X1 = 7.136001F;
      this.line1.X2 = 7.822999F;
      this.line1.Y1 = 0.356F;
      this.line1.Y2 = 0.3560001F;
      // 
      // label2
      // 
      this.label2.Height = 0.356F;
      this.label2.HyperLink = null;
      this.label2.Left = 6.165F;
      this.label2.Name = "label2";
      this.label2.Style = "font-weight: bold";
      this.label2.Text = "Secondary Phone";
      this.label2.Top = 0F;
      this.label2.Width = 0.908F;
      // 
      // line4
      // 
      this.line4.Height = 0F;
      this.line4.Left = 6.165F;
      this.line4.LineWeight = 1F;
      this.line4.Name = "line4";
      this.line4.Top = 0.356F;
      this.line4.Width = 0.908F;
      this.line4.X1 = 6.165F;
      this.line4.X2 = 7.073F;
      this.line4.Y1 = 0.356F;
      this.line4.Y2 = 0.356F;
      // 
      // label3
      // 
      this.label3.Height = 0.356F;
      this.label3.HyperLink = null;
      this.label3.Left = 5.291F;
      this.label3.Name = "label3";
      this.label3.Style = "font-weight: bold";
      this.label3.Text = "Primary Phone";
      this.label3.Top = 0F;
      this.label3.Width = 0.8119993F;
      // 
      // line5
      // 
      this.line5.Height = 0F;
      this.line5.Left = 5.291F;
      this.line5.LineWeight = 1F;
      this.line5.Name = "line5";
      this.line5.Top = 0.356F;
      this.line5.Width = 0.8120012F;
      this.line5.X1 = 5.291F;
      this.line5.X2 = 6.103001F;
      this.line5.Y1 = 0.356F;
      this.line5.Y2 = 0.356F;
      // 
      // label4
      // 
      this.label4.Height = 0.2F;
      this.label4.HyperLink = null;
      this.label4.Left = 3.01F;
      this.label4.Name = "label4";
      this.label4.Style = "font-weight: bold";
      this.label4.Text = "Contact Name";
      this.label4.Top = 0.156F;
      this.label4.Width = 2.187F;
      // 
      // line6
      // 
      this.line6.Height = 0F;
      this.line6.Left = 3.01F;
      this.line6.LineWeight = 1F;
      this.line6.Name = "line6";
      this.line6.Top = 0.356F;
      this.line6.Width = 2.187001F;
      this.line6.X1 = 3.01F;
      this.line6.X2 = 5.197001F;
      this.line6.Y1 = 0.356F;
      this.line6.Y2 = 0.356F;
      // 
      // groupFooter1
      // 
      this.groupFooter1.Height = 0F;
      this.groupFooter1.Name = "groupFooter1";
      // 
      // OpenReceivablesByLeagueReport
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
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
      this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.OpenReceivablesByLeagueReportFetchData);
      ((System.ComponentModel.ISupportInitialize)(this.textBoxLeague)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxNumber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxContact)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxPhoneEvening)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxPhoneDaytime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxBalance)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelLLeasguelName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelNumber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }

    #endregion
  }
}
