namespace FENROVAN.WinLABS.Reports.Association.Award
{
    partial class NatlAwardFulfillmentReceivedSubR
    {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAssociationName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReportTitle;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSelectionCriteria;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox txtDescription;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghData;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfData;
        private GrapeCity.ActiveReports.SectionReportModel.Label txtName;
        private GrapeCity.ActiveReports.SectionReportModel.Label txtNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDateBowled;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAchievementName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAwardName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDateShipped;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatesSinceShipped;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNationalId;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDateBowled;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAchievementName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAwardName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDateShipped;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDaysSinceShipped;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtResults1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtResults2;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NatlAwardFulfillmentReceivedSubR));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.txtAssociationName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtReportTitle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSelectionCriteria = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDescription = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtPersonName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNationalId = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDateBowled = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAchievementName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAwardName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDateShipped = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDaysSinceShipped = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.txtResults1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtResults2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.ghData = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.txtName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDateBowled = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAchievementName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAwardName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDateShipped = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDatesSinceShipped = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.gfData = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectionCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateBowled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAchievementName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAwardName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateShipped)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDaysSinceShipped)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResults1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResults2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateBowled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAchievementName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAwardName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateShipped)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatesSinceShipped)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // txtAssociationName
            // 
            this.txtAssociationName.Height = 0.2F;
            this.txtAssociationName.Left = 0F;
            this.txtAssociationName.Name = "txtAssociationName";
            this.txtAssociationName.Style = "font-size: 9.75pt; text-align: center";
            this.txtAssociationName.Text = "txtAssociationName";
            this.txtAssociationName.Top = 0F;
            this.txtAssociationName.Width = 10.5F;
            // 
            // txtReportTitle
            // 
            this.txtReportTitle.Height = 0.2F;
            this.txtReportTitle.Left = 0F;
            this.txtReportTitle.Name = "txtReportTitle";
            this.txtReportTitle.Style = "font-size: 12pt; font-weight: bold; text-align: center";
            this.txtReportTitle.Text = "txtReportTitle";
            this.txtReportTitle.Top = 0.2F;
            this.txtReportTitle.Width = 10.5F;
            // 
            // txtSelectionCriteria
            // 
            this.txtSelectionCriteria.Height = 0.2F;
            this.txtSelectionCriteria.Left = 0F;
            this.txtSelectionCriteria.Name = "txtSelectionCriteria";
            this.txtSelectionCriteria.Style = "font-size: 9.75pt; font-weight: bold; text-align: left";
            this.txtSelectionCriteria.Text = "txtSelectionCriteria";
            this.txtSelectionCriteria.Top = 0.575F;
            this.txtSelectionCriteria.Width = 10.5F;
            // 
            // txtDescription
            // 
            this.txtDescription.AutoReplaceFields = true;
            this.txtDescription.Font = new System.Drawing.Font("Arial", 10F);
            this.txtDescription.Height = 0.2F;
            this.txtDescription.Left = 0F;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RTF = resources.GetString("txtDescription.RTF");
            this.txtDescription.Top = 0.825F;
            this.txtDescription.Width = 10.5F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtPersonName,
            this.txtNationalId,
            this.txtDateBowled,
            this.txtAchievementName,
            this.txtAwardName,
            this.txtDateShipped,
            this.txtDaysSinceShipped});
            this.detail.Height = 0.217F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtPersonName
            // 
            this.txtPersonName.DataField = "PersonName";
            this.txtPersonName.Height = 0.2F;
            this.txtPersonName.Left = 0F;
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.Style = "font-size: 9.75pt";
            this.txtPersonName.Text = "txtPersonName";
            this.txtPersonName.Top = 0F;
            this.txtPersonName.Width = 1.739F;
            // 
            // txtNationalId
            // 
            this.txtNationalId.DataField = "NationalId";
            this.txtNationalId.Height = 0.2F;
            this.txtNationalId.Left = 1.82F;
            this.txtNationalId.Name = "txtNationalId";
            this.txtNationalId.Style = "font-size: 9.75pt";
            this.txtNationalId.Text = "txtNationalId";
            this.txtNationalId.Top = 0F;
            this.txtNationalId.Width = 0.9010001F;
            // 
            // txtDateBowled
            // 
            this.txtDateBowled.DataField = "DateBowled";
            this.txtDateBowled.Height = 0.2F;
            this.txtDateBowled.Left = 2.799F;
            this.txtDateBowled.Name = "txtDateBowled";
            this.txtDateBowled.Style = "font-size: 9.75pt";
            this.txtDateBowled.Text = "txtDateBowled";
            this.txtDateBowled.Top = 0F;
            this.txtDateBowled.Width = 0.901F;
            // 
            // txtAchievementName
            // 
            this.txtAchievementName.CanGrow = false;
            this.txtAchievementName.DataField = "AchievementName";
            this.txtAchievementName.Height = 0.2F;
            this.txtAchievementName.Left = 3.799F;
            this.txtAchievementName.Name = "txtAchievementName";
            this.txtAchievementName.Style = "font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtAchievementName.Text = "txtAchievementName";
            this.txtAchievementName.Top = 0F;
            this.txtAchievementName.Width = 2.167F;
            // 
            // txtAwardName
            // 
            this.txtAwardName.CanGrow = false;
            this.txtAwardName.DataField = "AwardName";
            this.txtAwardName.Height = 0.2F;
            this.txtAwardName.Left = 6.041F;
            this.txtAwardName.Name = "txtAwardName";
            this.txtAwardName.Style = "font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtAwardName.Text = "txtAwardName";
            this.txtAwardName.Top = 0F;
            this.txtAwardName.Width = 2.167F;
            // 
            // txtDateShipped
            // 
            this.txtDateShipped.DataField = "DateShipped";
            this.txtDateShipped.Height = 0.2F;
            this.txtDateShipped.Left = 8.299001F;
            this.txtDateShipped.Name = "txtDateShipped";
            this.txtDateShipped.Style = "font-size: 9.75pt";
            this.txtDateShipped.Text = "txtDateShipped";
            this.txtDateShipped.Top = 0.017F;
            this.txtDateShipped.Width = 0.9509992F;
            // 
            // txtDaysSinceShipped
            // 
            this.txtDaysSinceShipped.DataField = "DaysSinceShipped";
            this.txtDaysSinceShipped.Height = 0.2F;
            this.txtDaysSinceShipped.Left = 9.341001F;
            this.txtDaysSinceShipped.Name = "txtDaysSinceShipped";
            this.txtDaysSinceShipped.Style = "font-size: 9.75pt; text-align: center";
            this.txtDaysSinceShipped.Text = "txtDaysSinceShipped";
            this.txtDaysSinceShipped.Top = 0F;
            this.txtDaysSinceShipped.Width = 0.9509993F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // txtResults1
            // 
            this.txtResults1.Height = 0.2F;
            this.txtResults1.Left = 0F;
            this.txtResults1.Name = "txtResults1";
            this.txtResults1.Style = "font-size: 9.75pt; font-weight: normal; text-align: left";
            this.txtResults1.Text = "txtResults1";
            this.txtResults1.Top = 0.133F;
            this.txtResults1.Width = 10.5F;
            // 
            // txtResults2
            // 
            this.txtResults2.Height = 0.2F;
            this.txtResults2.Left = 0F;
            this.txtResults2.Name = "txtResults2";
            this.txtResults2.Style = "font-size: 9.75pt; font-weight: normal; text-align: left";
            this.txtResults2.Text = "txtResults2";
            this.txtResults2.Top = 0.4F;
            this.txtResults2.Width = 10.5F;
            // 
            // ghData
            // 
            this.ghData.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtName,
            this.txtNumber,
            this.lblDateBowled,
            this.lblAchievementName,
            this.lblAwardName,
            this.lblDateShipped,
            this.lblDatesSinceShipped});
            this.ghData.Height = 0.45F;
            this.ghData.Name = "ghData";
            // 
            // txtName
            // 
            this.txtName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtName.Height = 0.358F;
            this.txtName.HyperLink = null;
            this.txtName.Left = 0F;
            this.txtName.Name = "txtName";
            this.txtName.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.txtName.Text = "Name";
            this.txtName.Top = 0F;
            this.txtName.Width = 1.743F;
            // 
            // txtNumber
            // 
            this.txtNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNumber.Height = 0.358F;
            this.txtNumber.HyperLink = null;
            this.txtNumber.Left = 1.82F;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.txtNumber.Text = "Number";
            this.txtNumber.Top = 0F;
            this.txtNumber.Width = 0.9009999F;
            // 
            // lblDateBowled
            // 
            this.lblDateBowled.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDateBowled.Height = 0.358F;
            this.lblDateBowled.HyperLink = null;
            this.lblDateBowled.Left = 2.799F;
            this.lblDateBowled.Name = "lblDateBowled";
            this.lblDateBowled.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblDateBowled.Text = "Date Bowled";
            this.lblDateBowled.Top = 0F;
            this.lblDateBowled.Width = 0.901F;
            // 
            // lblAchievementName
            // 
            this.lblAchievementName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblAchievementName.Height = 0.358F;
            this.lblAchievementName.HyperLink = null;
            this.lblAchievementName.Left = 3.799F;
            this.lblAchievementName.Name = "lblAchievementName";
            this.lblAchievementName.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblAchievementName.Text = "Achievement Name";
            this.lblAchievementName.Top = 0F;
            this.lblAchievementName.Width = 2.167F;
            // 
            // lblAwardName
            // 
            this.lblAwardName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblAwardName.Height = 0.358F;
            this.lblAwardName.HyperLink = null;
            this.lblAwardName.Left = 6.041F;
            this.lblAwardName.Name = "lblAwardName";
            this.lblAwardName.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblAwardName.Text = "Award Name";
            this.lblAwardName.Top = 0F;
            this.lblAwardName.Width = 2.167F;
            // 
            // lblDateShipped
            // 
            this.lblDateShipped.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDateShipped.Height = 0.358F;
            this.lblDateShipped.HyperLink = null;
            this.lblDateShipped.Left = 8.299001F;
            this.lblDateShipped.Name = "lblDateShipped";
            this.lblDateShipped.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblDateShipped.Text = "Date Shipped";
            this.lblDateShipped.Top = 0F;
            this.lblDateShipped.Width = 0.9509992F;
            // 
            // lblDatesSinceShipped
            // 
            this.lblDatesSinceShipped.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDatesSinceShipped.Height = 0.358F;
            this.lblDatesSinceShipped.HyperLink = null;
            this.lblDatesSinceShipped.Left = 9.341001F;
            this.lblDatesSinceShipped.Name = "lblDatesSinceShipped";
            this.lblDatesSinceShipped.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblDatesSinceShipped.Text = "Days Since Shipped";
            this.lblDatesSinceShipped.Top = 0F;
            this.lblDatesSinceShipped.Width = 0.9509993F;
            // 
            // gfData
            // 
            this.gfData.Height = 0F;
            this.gfData.Name = "gfData";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtAssociationName,
            this.txtReportTitle,
            this.txtSelectionCriteria,
            this.txtDescription});
            this.reportHeader1.Height = 1.025F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtResults1,
            this.txtResults2});
            this.reportFooter1.Height = 0.6666667F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // NatlAwardFulfillmentReceivedSubR
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghData);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfData);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectionCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateBowled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAchievementName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAwardName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateShipped)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDaysSinceShipped)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResults1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResults2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateBowled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAchievementName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAwardName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateShipped)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatesSinceShipped)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
