namespace FENROVAN.WinLABS.Reports.Association.Award {
    
    /// <summary>
    /// Summary description for NatlAwardFulfillmentReport.
    /// </summary>
    public partial class NatlAwardFulfillmentReport {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghAssociation;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfAssociation;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTitle;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDate;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblFrom;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFrom;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPhone;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEmail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEmail;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAssociation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAssociation;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblFax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFax;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSpecialNote;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSpecialNote;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblNotes;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNotes1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNotes2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNotes3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNotes4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNotes5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNotes6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNote7;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblNoPages;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInclude;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAssociationName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAssociationAddressL1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAssociationAddressL2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo txtNoPages;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghApproved;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfApproved;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport natlAwardFulfillmentApprovedSubR;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghShipped;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfShipped;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport natlAwardFulfillmentShippedSubR;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghReceived;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfReceived;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport natlAwardFulfillmentReceivedSubR;
        
	    /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        
        #region ActiveReports Designer generated code

        /// <summary>
        /// Required method for ActiveReports Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NatlAwardFulfillmentReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.lblTitle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDate = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblFrom = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtFrom = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblPhone = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblEmail = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtEmail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblAssociation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtAssociation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblTo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblFax = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtFax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblSpecialNote = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtSpecialNote = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblNotes = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtNotes1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNotes2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNotes3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNotes4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNotes5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNotes6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNote7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblNoPages = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInclude = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNoPages = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.ghAssociation = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtAssociationName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAssociationAddressL1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAssociationAddressL2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.gfAssociation = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ghApproved = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gfApproved = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.natlAwardFulfillmentApprovedSubR = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.ghShipped = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gfShipped = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.natlAwardFulfillmentShippedSubR = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.ghReceived = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gfReceived = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.natlAwardFulfillmentReceivedSubR = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssociation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSpecialNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInclude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationAddressL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationAddressL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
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
            this.lblTitle,
            this.lblDate,
            this.txtDate,
            this.lblFrom,
            this.txtFrom,
            this.lblPhone,
            this.txtPhone,
            this.lblEmail,
            this.txtEmail,
            this.lblAssociation,
            this.txtAssociation,
            this.lblTo,
            this.txtTo,
            this.lblFax,
            this.txtFax,
            this.lblSpecialNote,
            this.txtSpecialNote,
            this.lblNotes,
            this.txtNotes1,
            this.txtNotes2,
            this.txtNotes3,
            this.txtNotes4,
            this.txtNotes5,
            this.txtNotes6,
            this.txtNote7,
            this.lblNoPages,
            this.txtInclude,
            this.txtNoPages});
            this.detail.Height = 5.89375F;
            this.detail.Name = "detail";
            // 
            // lblTitle
            // 
            this.lblTitle.Height = 0.45F;
            this.lblTitle.HyperLink = null;
            this.lblTitle.Left = 0F;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Style = "font-size: 12pt; font-weight: bold; text-align: center";
            this.lblTitle.Text = "National Award Fulfillment\r\nFax Cover Sheet";
            this.lblTitle.Top = 0.175F;
            this.lblTitle.Width = 10.5F;
            // 
            // lblDate
            // 
            this.lblDate.Height = 0.2F;
            this.lblDate.HyperLink = null;
            this.lblDate.Left = 1.993F;
            this.lblDate.Name = "lblDate";
            this.lblDate.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: bottom";
            this.lblDate.Text = "Date:";
            this.lblDate.Top = 1F;
            this.lblDate.Width = 1F;
            // 
            // txtDate
            // 
            this.txtDate.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtDate.DataField = "CurrentDateAndTime";
            this.txtDate.Height = 0.2F;
            this.txtDate.Left = 3.076F;
            this.txtDate.Name = "txtDate";
            this.txtDate.Style = "font-size: 9.75pt";
            this.txtDate.Text = null;
            this.txtDate.Top = 1F;
            this.txtDate.Width = 4.025F;
            // 
            // lblFrom
            // 
            this.lblFrom.Height = 0.2F;
            this.lblFrom.HyperLink = null;
            this.lblFrom.Left = 1.993F;
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: bottom";
            this.lblFrom.Text = "From:";
            this.lblFrom.Top = 1.275F;
            this.lblFrom.Width = 1F;
            // 
            // txtFrom
            // 
            this.txtFrom.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFrom.Height = 0.2F;
            this.txtFrom.Left = 3.076F;
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Style = "font-size: 9.75pt";
            this.txtFrom.Text = null;
            this.txtFrom.Top = 1.275F;
            this.txtFrom.Width = 4.025F;
            // 
            // lblPhone
            // 
            this.lblPhone.Height = 0.2F;
            this.lblPhone.HyperLink = null;
            this.lblPhone.Left = 1.993F;
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: bottom";
            this.lblPhone.Text = "Phone:";
            this.lblPhone.Top = 1.55F;
            this.lblPhone.Width = 1F;
            // 
            // txtPhone
            // 
            this.txtPhone.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtPhone.Height = 0.2F;
            this.txtPhone.Left = 3.076F;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Style = "font-size: 9.75pt";
            this.txtPhone.Text = null;
            this.txtPhone.Top = 1.55F;
            this.txtPhone.Width = 4.025F;
            // 
            // lblEmail
            // 
            this.lblEmail.Height = 0.2F;
            this.lblEmail.HyperLink = null;
            this.lblEmail.Left = 1.993F;
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: bottom";
            this.lblEmail.Text = "E-mail:";
            this.lblEmail.Top = 1.825F;
            this.lblEmail.Width = 1F;
            // 
            // txtEmail
            // 
            this.txtEmail.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtEmail.Height = 0.2F;
            this.txtEmail.Left = 3.076F;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Style = "font-size: 9.75pt";
            this.txtEmail.Text = null;
            this.txtEmail.Top = 1.825F;
            this.txtEmail.Width = 4.025F;
            // 
            // lblAssociation
            // 
            this.lblAssociation.Height = 0.2F;
            this.lblAssociation.HyperLink = null;
            this.lblAssociation.Left = 1.993F;
            this.lblAssociation.Name = "lblAssociation";
            this.lblAssociation.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: bottom";
            this.lblAssociation.Text = "Association:";
            this.lblAssociation.Top = 2.1F;
            this.lblAssociation.Width = 1F;
            // 
            // txtAssociation
            // 
            this.txtAssociation.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtAssociation.DataField = "LocalAssociationNameNumber";
            this.txtAssociation.Height = 0.2F;
            this.txtAssociation.Left = 3.076F;
            this.txtAssociation.Name = "txtAssociation";
            this.txtAssociation.Style = "font-size: 9.75pt";
            this.txtAssociation.Text = null;
            this.txtAssociation.Top = 2.1F;
            this.txtAssociation.Width = 4.025F;
            // 
            // lblTo
            // 
            this.lblTo.Height = 0.2F;
            this.lblTo.HyperLink = null;
            this.lblTo.Left = 1.993F;
            this.lblTo.Name = "lblTo";
            this.lblTo.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: bottom";
            this.lblTo.Text = "To:";
            this.lblTo.Top = 2.375F;
            this.lblTo.Width = 1F;
            // 
            // txtTo
            // 
            this.txtTo.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtTo.Height = 0.2F;
            this.txtTo.Left = 3.076F;
            this.txtTo.Name = "txtTo";
            this.txtTo.Style = "font-size: 9.75pt";
            this.txtTo.Text = "Awards Department of Northwind Sports Federation.";
            this.txtTo.Top = 2.375F;
            this.txtTo.Width = 4.025F;
            // 
            // lblFax
            // 
            this.lblFax.Height = 0.2F;
            this.lblFax.HyperLink = null;
            this.lblFax.Left = 1.993F;
            this.lblFax.Name = "lblFax";
            this.lblFax.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: bottom";
            this.lblFax.Text = "Fax:";
            this.lblFax.Top = 2.65F;
            this.lblFax.Width = 1F;
            // 
            // txtFax
            // 
            this.txtFax.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtFax.Height = 0.2F;
            this.txtFax.Left = 3.076F;
            this.txtFax.Name = "txtFax";
            this.txtFax.Style = "font-size: 9.75pt";
            this.txtFax.Text = "(555) 010-0199";
            this.txtFax.Top = 2.65F;
            this.txtFax.Width = 4.025F;
            // 
            // lblSpecialNote
            // 
            this.lblSpecialNote.Height = 0.2F;
            this.lblSpecialNote.HyperLink = null;
            this.lblSpecialNote.Left = 1.993F;
            this.lblSpecialNote.Name = "lblSpecialNote";
            this.lblSpecialNote.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: bottom";
            this.lblSpecialNote.Text = "Special Note:";
            this.lblSpecialNote.Top = 2.925F;
            this.lblSpecialNote.Width = 1F;
            // 
            // txtSpecialNote
            // 
            this.txtSpecialNote.Height = 0.3500001F;
            this.txtSpecialNote.Left = 3.076F;
            this.txtSpecialNote.Name = "txtSpecialNote";
            this.txtSpecialNote.Style = "font-size: 9.75pt";
            this.txtSpecialNote.Text = "If there are any items on the report that are new and you are not already  workin" +
                "g with the FENROVAN\'s Awards Department on them, please mark them on the report.";
            this.txtSpecialNote.Top = 2.925F;
            this.txtSpecialNote.Width = 5.667F;
            // 
            // lblNotes
            // 
            this.lblNotes.Height = 0.2F;
            this.lblNotes.HyperLink = null;
            this.lblNotes.Left = 1.993F;
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: bottom";
            this.lblNotes.Text = "Notes:";
            this.lblNotes.Top = 3.4F;
            this.lblNotes.Width = 1F;
            // 
            // txtNotes1
            // 
            this.txtNotes1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNotes1.Height = 0.2F;
            this.txtNotes1.Left = 3.076F;
            this.txtNotes1.Name = "txtNotes1";
            this.txtNotes1.Style = "font-size: 9.75pt";
            this.txtNotes1.Text = null;
            this.txtNotes1.Top = 3.4F;
            this.txtNotes1.Width = 5.667F;
            // 
            // txtNotes2
            // 
            this.txtNotes2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNotes2.Height = 0.2F;
            this.txtNotes2.Left = 3.076F;
            this.txtNotes2.Name = "txtNotes2";
            this.txtNotes2.Style = "font-size: 9.75pt";
            this.txtNotes2.Text = null;
            this.txtNotes2.Top = 3.675F;
            this.txtNotes2.Width = 5.667F;
            // 
            // txtNotes3
            // 
            this.txtNotes3.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNotes3.Height = 0.2F;
            this.txtNotes3.Left = 3.076F;
            this.txtNotes3.Name = "txtNotes3";
            this.txtNotes3.Style = "font-size: 9.75pt";
            this.txtNotes3.Text = null;
            this.txtNotes3.Top = 3.95F;
            this.txtNotes3.Width = 5.667F;
            // 
            // txtNotes4
            // 
            this.txtNotes4.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNotes4.Height = 0.2F;
            this.txtNotes4.Left = 3.076F;
            this.txtNotes4.Name = "txtNotes4";
            this.txtNotes4.Style = "font-size: 9.75pt";
            this.txtNotes4.Text = null;
            this.txtNotes4.Top = 4.225001F;
            this.txtNotes4.Width = 5.667F;
            // 
            // txtNotes5
            // 
            this.txtNotes5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNotes5.Height = 0.2F;
            this.txtNotes5.Left = 3.076F;
            this.txtNotes5.Name = "txtNotes5";
            this.txtNotes5.Style = "font-size: 9.75pt";
            this.txtNotes5.Text = null;
            this.txtNotes5.Top = 4.480001F;
            this.txtNotes5.Width = 5.667F;
            // 
            // txtNotes6
            // 
            this.txtNotes6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNotes6.Height = 0.2F;
            this.txtNotes6.Left = 3.076F;
            this.txtNotes6.Name = "txtNotes6";
            this.txtNotes6.Style = "font-size: 9.75pt";
            this.txtNotes6.Text = null;
            this.txtNotes6.Top = 4.775001F;
            this.txtNotes6.Width = 5.667F;
            // 
            // txtNote7
            // 
            this.txtNote7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNote7.Height = 0.2F;
            this.txtNote7.Left = 3.076F;
            this.txtNote7.Name = "txtNote7";
            this.txtNote7.Style = "font-size: 9.75pt";
            this.txtNote7.Text = null;
            this.txtNote7.Top = 5.050001F;
            this.txtNote7.Width = 5.667F;
            // 
            // lblNoPages
            // 
            this.lblNoPages.Height = 0.2F;
            this.lblNoPages.HyperLink = null;
            this.lblNoPages.Left = 1.993F;
            this.lblNoPages.Name = "lblNoPages";
            this.lblNoPages.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: bottom";
            this.lblNoPages.Text = "# of pages:";
            this.lblNoPages.Top = 5.325F;
            this.lblNoPages.Width = 1F;
            // 
            // txtInclude
            // 
            this.txtInclude.Height = 0.2F;
            this.txtInclude.Left = 3.646F;
            this.txtInclude.Name = "txtInclude";
            this.txtInclude.Style = "font-size: 9.75pt";
            this.txtInclude.Text = "(including cover sheet)";
            this.txtInclude.Top = 5.325F;
            this.txtInclude.Width = 1.426F;
            // 
            // txtNoPages
            // 
            this.txtNoPages.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNoPages.FormatString = "{PageCount}";
            this.txtNoPages.Height = 0.2F;
            this.txtNoPages.Left = 3.076F;
            this.txtNoPages.Name = "txtNoPages";
            this.txtNoPages.Style = "font-size: 9.75pt; text-align: center";
            this.txtNoPages.Top = 5.325F;
            this.txtNoPages.Width = 0.5079999F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // ghAssociation
            // 
            this.ghAssociation.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1,
            this.txtAssociationName,
            this.txtAssociationAddressL1,
            this.txtAssociationAddressL2,
            this.textBox1,
            this.textBox2,
            this.textBox3});
            this.ghAssociation.Height = 1.158333F;
            this.ghAssociation.Name = "ghAssociation";
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 9.536743E-07F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.854F;
            this.line1.Width = 10.5F;
            this.line1.X1 = 10.5F;
            this.line1.X2 = 9.536743E-07F;
            this.line1.Y1 = 0.854F;
            this.line1.Y2 = 0.854F;
            // 
            // txtAssociationName
            // 
            this.txtAssociationName.DataField = "AssociationName";
            this.txtAssociationName.Height = 0.2F;
            this.txtAssociationName.Left = 0.09200001F;
            this.txtAssociationName.Name = "txtAssociationName";
            this.txtAssociationName.Text = "txtAssociationName";
            this.txtAssociationName.Top = 0F;
            this.txtAssociationName.Width = 2.752F;
            // 
            // txtAssociationAddressL1
            // 
            this.txtAssociationAddressL1.DataField = "AssociationAddressL1";
            this.txtAssociationAddressL1.Height = 0.2F;
            this.txtAssociationAddressL1.Left = 0.09200025F;
            this.txtAssociationAddressL1.Name = "txtAssociationAddressL1";
            this.txtAssociationAddressL1.Text = "txtAssociationAddressL1";
            this.txtAssociationAddressL1.Top = 0.2F;
            this.txtAssociationAddressL1.Width = 2.752F;
            // 
            // txtAssociationAddressL2
            // 
            this.txtAssociationAddressL2.DataField = "AssociationAddressL2";
            this.txtAssociationAddressL2.Height = 0.2F;
            this.txtAssociationAddressL2.Left = 0.09200025F;
            this.txtAssociationAddressL2.Name = "txtAssociationAddressL2";
            this.txtAssociationAddressL2.Text = "txtAssociationAddressL2";
            this.txtAssociationAddressL2.Top = 0.4210001F;
            this.txtAssociationAddressL2.Width = 2.752F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Phone";
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 7.643F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "text-align: right";
            this.textBox1.Text = "txtPhone";
            this.textBox1.Top = 0.021F;
            this.textBox1.Width = 2.776999F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "Fax";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 7.643F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "text-align: right";
            this.textBox2.Text = "txtFax";
            this.textBox2.Top = 0.221F;
            this.textBox2.Width = 2.776999F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "Email";
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 7.643F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "text-align: right";
            this.textBox3.Text = "txtEmail";
            this.textBox3.Top = 0.4420001F;
            this.textBox3.Width = 2.776999F;
            // 
            // gfAssociation
            // 
            this.gfAssociation.Height = 0F;
            this.gfAssociation.Name = "gfAssociation";
            this.gfAssociation.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // ghApproved
            // 
            this.ghApproved.Height = 0F;
            this.ghApproved.Name = "ghApproved";
            // 
            // gfApproved
            // 
            this.gfApproved.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.natlAwardFulfillmentApprovedSubR});
            this.gfApproved.Height = 1F;
            this.gfApproved.Name = "gfApproved";
            this.gfApproved.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.gfApproved.Format += new System.EventHandler(this.GfApprovedFormat);
            // 
            // natlAwardFulfillmentApprovedSubR
            // 
            this.natlAwardFulfillmentApprovedSubR.CloseBorder = false;
            this.natlAwardFulfillmentApprovedSubR.Height = 1F;
            this.natlAwardFulfillmentApprovedSubR.Left = 0F;
            this.natlAwardFulfillmentApprovedSubR.Name = "natlAwardFulfillmentApprovedSubR";
            this.natlAwardFulfillmentApprovedSubR.Report = null;
            this.natlAwardFulfillmentApprovedSubR.ReportName = "NatlAwardFulfillmentApprovedSubR";
            this.natlAwardFulfillmentApprovedSubR.Top = 0F;
            this.natlAwardFulfillmentApprovedSubR.Width = 10.5F;
            // 
            // ghShipped
            // 
            this.ghShipped.Height = 0F;
            this.ghShipped.Name = "ghShipped";
            // 
            // gfShipped
            // 
            this.gfShipped.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.natlAwardFulfillmentShippedSubR});
            this.gfShipped.Height = 1F;
            this.gfShipped.Name = "gfShipped";
            this.gfShipped.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.gfShipped.Format += new System.EventHandler(this.GfShippedFormat);
            // 
            // natlAwardFulfillmentShippedSubR
            // 
            this.natlAwardFulfillmentShippedSubR.CloseBorder = false;
            this.natlAwardFulfillmentShippedSubR.Height = 1F;
            this.natlAwardFulfillmentShippedSubR.Left = 0F;
            this.natlAwardFulfillmentShippedSubR.Name = "natlAwardFulfillmentShippedSubR";
            this.natlAwardFulfillmentShippedSubR.Report = null;
            this.natlAwardFulfillmentShippedSubR.ReportName = "NatlAwardFulfillmentShippedSubR";
            this.natlAwardFulfillmentShippedSubR.Top = 0F;
            this.natlAwardFulfillmentShippedSubR.Width = 10.5F;
            // 
            // ghReceived
            // 
            this.ghReceived.Height = 0F;
            this.ghReceived.Name = "ghReceived";
            // 
            // gfReceived
            // 
            this.gfReceived.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.natlAwardFulfillmentReceivedSubR});
            this.gfReceived.Height = 1F;
            this.gfReceived.Name = "gfReceived";
            this.gfReceived.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.gfReceived.Format += new System.EventHandler(this.GfReceivedFormat);
            // 
            // natlAwardFulfillmentReceivedSubR
            // 
            this.natlAwardFulfillmentReceivedSubR.CloseBorder = false;
            this.natlAwardFulfillmentReceivedSubR.Height = 1F;
            this.natlAwardFulfillmentReceivedSubR.Left = 0F;
            this.natlAwardFulfillmentReceivedSubR.Name = "natlAwardFulfillmentReceivedSubR";
            this.natlAwardFulfillmentReceivedSubR.Report = null;
            this.natlAwardFulfillmentReceivedSubR.ReportName = "NatlAwardFulfillmentReceivedSubR";
            this.natlAwardFulfillmentReceivedSubR.Top = 0F;
            this.natlAwardFulfillmentReceivedSubR.Width = 10.5F;
            // 
            // NatlAwardFulfillmentReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghReceived);
            this.Sections.Add(this.ghShipped);
            this.Sections.Add(this.ghApproved);
            this.Sections.Add(this.ghAssociation);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfAssociation);
            this.Sections.Add(this.gfApproved);
            this.Sections.Add(this.gfShipped);
            this.Sections.Add(this.gfReceived);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssociation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSpecialNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInclude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationAddressL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationAddressL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
