using GrapeCity.ActiveReports.SectionReportModel;

namespace FENROVAN.WinLABS.Reports.Tournament.Award_Prizes
{
    public partial class ContactList1099Report
    {
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private GroupHeader ghData;
        private GroupFooter gfData;
        private Label lblEventName;
        private TextBox txtPersonName;
        private Label lblAddress;
        private TextBox txtPersonAddress;
        private Label lblCityStateZip;
        private TextBox txtCityStateZip;
        private Label lblDayPhone;
        private TextBox txtDayPhone;
        private TextBox txtEvePhone;
        private Label lblEvePhone;
        private TextBox txtEmail;
        private Label lblEmail;
        private TextBox txtSSN;
        private Label lblSSN;
        private Label lblAmount;
        private TextBox txtAmount;

        #region ActiveReport Designer generated code

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ContactList1099Report));
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.txtPersonName = new TextBox();
            this.txtPersonAddress = new TextBox();
            this.txtCityStateZip = new TextBox();
            this.txtDayPhone = new TextBox();
            this.txtEvePhone = new TextBox();
            this.txtEmail = new TextBox();
            this.txtSSN = new TextBox();
            this.txtAmount = new TextBox();
            this.pageFooter = new PageFooter();
            this.ghData = new GroupHeader();
            this.lblEventName = new Label();
            this.lblAddress = new Label();
            this.lblCityStateZip = new Label();
            this.lblDayPhone = new Label();
            this.lblEvePhone = new Label();
            this.lblEmail = new Label();
            this.lblSSN = new Label();
            this.lblAmount = new Label();
            this.gfData = new GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityStateZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDayPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEventName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCityStateZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDayPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEvePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.txtPersonName,
            this.txtPersonAddress,
            this.txtCityStateZip,
            this.txtDayPhone,
            this.txtEvePhone,
            this.txtEmail,
            this.txtSSN,
            this.txtAmount});
            this.detail.Height = 0.2354167F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtPersonName
            // 
            this.txtPersonName.CanGrow = false;
            this.txtPersonName.DataField = "PersonName";
            this.txtPersonName.Height = 0.2F;
            this.txtPersonName.Left = 0F;
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.Style = "font-family: Times New Roman; font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtPersonName.Text = "txtPersonName";
            this.txtPersonName.Top = 0F;
            this.txtPersonName.Width = 1.534F;
            // 
            // txtPersonAddress
            // 
            this.txtPersonAddress.CanGrow = false;
            this.txtPersonAddress.DataField = "PersonAddress";
            this.txtPersonAddress.Height = 0.2F;
            this.txtPersonAddress.Left = 1.609F;
            this.txtPersonAddress.Name = "txtPersonAddress";
            this.txtPersonAddress.Style = "font-family: Times New Roman; font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtPersonAddress.Text = "txtPersonAddress";
            this.txtPersonAddress.Top = 0F;
            this.txtPersonAddress.Width = 1.575F;
            // 
            // txtCityStateZip
            // 
            this.txtCityStateZip.CanGrow = false;
            this.txtCityStateZip.DataField = "PersonCityStateZip";
            this.txtCityStateZip.Height = 0.2F;
            this.txtCityStateZip.Left = 3.258F;
            this.txtCityStateZip.Name = "txtCityStateZip";
            this.txtCityStateZip.Style = "font-family: Times New Roman; font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtCityStateZip.Text = "txtCityStateZip";
            this.txtCityStateZip.Top = 0F;
            this.txtCityStateZip.Width = 1.817F;
            // 
            // txtDayPhone
            // 
            this.txtDayPhone.CanGrow = false;
            this.txtDayPhone.DataField = "DaytimePhone";
            this.txtDayPhone.Height = 0.2F;
            this.txtDayPhone.Left = 5.158F;
            this.txtDayPhone.Name = "txtDayPhone";
            this.txtDayPhone.Style = "font-family: Times New Roman; font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtDayPhone.Text = "txtDayPhone";
            this.txtDayPhone.Top = 0F;
            this.txtDayPhone.Width = 1.025F;
            // 
            // txtEvePhone
            // 
            this.txtEvePhone.CanGrow = false;
            this.txtEvePhone.DataField = "EveningPhone";
            this.txtEvePhone.Height = 0.2F;
            this.txtEvePhone.Left = 6.241F;
            this.txtEvePhone.Name = "txtEvePhone";
            this.txtEvePhone.Style = "font-family: Times New Roman; font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtEvePhone.Text = "txtEvePhone";
            this.txtEvePhone.Top = 0F;
            this.txtEvePhone.Width = 0.9669999F;
            // 
            // txtEmail
            // 
            this.txtEmail.CanGrow = false;
            this.txtEmail.DataField = "EmailAddress";
            this.txtEmail.Height = 0.2F;
            this.txtEmail.Left = 7.266F;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Style = "font-family: Times New Roman; font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtEmail.Text = "txtEmail";
            this.txtEmail.Top = 0F;
            this.txtEmail.Width = 1.392F;
            // 
            // txtSSN
            // 
            this.txtSSN.CanGrow = false;
            this.txtSSN.Height = 0.2F;
            this.txtSSN.Left = 8.721001F;
            this.txtSSN.Name = "txtSSN";
            this.txtSSN.OutputFormat = resources.GetString("txtSSN.OutputFormat");
            this.txtSSN.Style = "font-family: Times New Roman; font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtSSN.Text = "txtSSN";
            this.txtSSN.Top = 0F;
            this.txtSSN.Width = 0.85F;
            // 
            // txtAmount
            // 
            this.txtAmount.CanGrow = false;
            this.txtAmount.DataField = "S1099Amount";
            this.txtAmount.Height = 0.2F;
            this.txtAmount.Left = 9.650001F;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Style = "font-family: Times New Roman; font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtAmount.Text = "txtAmount";
            this.txtAmount.Top = 0F;
            this.txtAmount.Width = 0.85F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // ghData
            // 
            this.ghData.Controls.AddRange(new ARControl[] {
            this.lblEventName,
            this.lblAddress,
            this.lblCityStateZip,
            this.lblDayPhone,
            this.lblEvePhone,
            this.lblEmail,
            this.lblSSN,
            this.lblAmount});
            this.ghData.Height = 0.3083333F;
            this.ghData.Name = "ghData";
            // 
            // lblEventName
            // 
            this.lblEventName.Height = 0.2F;
            this.lblEventName.HyperLink = null;
            this.lblEventName.Left = 0F;
            this.lblEventName.Name = "lblEventName";
            this.lblEventName.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: normal; text-align: left; text-decoration: underline; text-justify: auto; vertical-align: bottom; ddo-char-set: 1";
            this.lblEventName.Text = "Name";
            this.lblEventName.Top = 0F;
            this.lblEventName.Width = 1.534F;
            // 
            // lblAddress
            // 
            this.lblAddress.Height = 0.2F;
            this.lblAddress.HyperLink = null;
            this.lblAddress.Left = 1.609F;
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: normal; text-align: left; text-decoration: underline; text-justify: auto; vertical-align: bottom; ddo-char-set: 1";
            this.lblAddress.Text = "Address";
            this.lblAddress.Top = 0F;
            this.lblAddress.Width = 1.575F;
            // 
            // lblCityStateZip
            // 
            this.lblCityStateZip.Height = 0.2F;
            this.lblCityStateZip.HyperLink = null;
            this.lblCityStateZip.Left = 3.258F;
            this.lblCityStateZip.Name = "lblCityStateZip";
            this.lblCityStateZip.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: normal; text-align: left; text-decoration: underline; text-justify: auto; vertical-align: bottom; ddo-char-set: 1";
            this.lblCityStateZip.Text = "City, State, Zip";
            this.lblCityStateZip.Top = 0F;
            this.lblCityStateZip.Width = 1.817F;
            // 
            // lblDayPhone
            // 
            this.lblDayPhone.Height = 0.2F;
            this.lblDayPhone.HyperLink = null;
            this.lblDayPhone.Left = 5.158F;
            this.lblDayPhone.Name = "lblDayPhone";
            this.lblDayPhone.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: normal; text-align: left; text-decoration: underline; text-justify: auto; vertical-align: bottom; ddo-char-set: 1";
            this.lblDayPhone.Text = "Day phone";
            this.lblDayPhone.Top = 0F;
            this.lblDayPhone.Width = 1.025F;
            // 
            // lblEvePhone
            // 
            this.lblEvePhone.Height = 0.2F;
            this.lblEvePhone.HyperLink = null;
            this.lblEvePhone.Left = 6.241F;
            this.lblEvePhone.Name = "lblEvePhone";
            this.lblEvePhone.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: normal; text-align: left; text-decoration: underline; text-justify: auto; vertical-align: bottom; ddo-char-set: 1";
            this.lblEvePhone.Text = "Eve phone";
            this.lblEvePhone.Top = 0F;
            this.lblEvePhone.Width = 0.9669999F;
            // 
            // lblEmail
            // 
            this.lblEmail.Height = 0.2F;
            this.lblEmail.HyperLink = null;
            this.lblEmail.Left = 7.266F;
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: normal; text-align: left; text-decoration: underline; text-justify: auto; vertical-align: bottom; ddo-char-set: 1";
            this.lblEmail.Text = "Email";
            this.lblEmail.Top = 0F;
            this.lblEmail.Width = 1.392F;
            // 
            // lblSSN
            // 
            this.lblSSN.Height = 0.2F;
            this.lblSSN.HyperLink = null;
            this.lblSSN.Left = 8.721001F;
            this.lblSSN.Name = "lblSSN";
            this.lblSSN.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: normal; text-align: left; text-decoration: underline; text-justify: auto; vertical-align: bottom; ddo-char-set: 1";
            this.lblSSN.Text = "SSN";
            this.lblSSN.Top = 0F;
            this.lblSSN.Width = 0.85F;
            // 
            // lblAmount
            // 
            this.lblAmount.Height = 0.2F;
            this.lblAmount.HyperLink = null;
            this.lblAmount.Left = 9.650001F;
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: normal; text-align: left; text-decoration: underline; text-justify: auto; vertical-align: bottom; ddo-char-set: 1";
            this.lblAmount.Text = "Amount";
            this.lblAmount.Top = 0F;
            this.lblAmount.Width = 0.85F;
            // 
            // gfData
            // 
            this.gfData.Height = 0F;
            this.gfData.Name = "gfData";
            // 
            // ContactList1099Report
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghData);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfData);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityStateZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDayPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEventName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCityStateZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDayPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEvePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
