namespace FENROVAN.WinLABS.Reports.League {
    using System;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;
    
    /// <summary>
    /// Summary description for LeagueBowlersByLeagueReport.
    /// </summary>
    partial class LeagueBowlersByLeagueReport
    {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbMemberName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbNationalID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbBowlerAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbBowlerCityStateZip;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbBowlerPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbBowlerAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAssociationName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblReportTitle;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblLeagueAndCenterInfo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblMemberName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblNationalID;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBowlerAddress;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBowlerCityStateZip;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBowlerPhone;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBowlerAverage;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTotalMembers;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbTotalBowlers;

		protected override void Dispose(bool disposing)
        {
			base.Dispose(disposing);
        }
		
		#region ActiveReports Designer generated code
        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FENROVAN.WinLABS.Reports.League.LeagueBowlersByLeagueReport));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.lblAssociationName = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblReportTitle = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblLeagueAndCenterInfo = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.tbMemberName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tbNationalID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tbBowlerAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tbBowlerCityStateZip = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tbBowlerPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tbBowlerAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.lblMemberName = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblNationalID = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblBowlerAddress = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblBowlerCityStateZip = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblBowlerPhone = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblBowlerAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.lblTotalMembers = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.tbTotalBowlers = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.lblAssociationName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReportTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLeagueAndCenterInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbMemberName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbNationalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbBowlerAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbBowlerCityStateZip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbBowlerPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbBowlerAverage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMemberName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNationalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBowlerAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBowlerCityStateZip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBowlerPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBowlerAverage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalMembers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbTotalBowlers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Height = 0F;
			this.pageHeader.Name = "pageHeader";
			// 
			// lblAssociationName
			// 
			this.lblAssociationName.Height = 0.2F;
			this.lblAssociationName.HyperLink = null;
			this.lblAssociationName.Left = 0F;
			this.lblAssociationName.Name = "lblAssociationName";
			this.lblAssociationName.Style = "font-family: Times New Roman; font-size: 9.75pt; text-align: center; ddo-char-set" +
    ": 0";
			this.lblAssociationName.Text = "lblAssociationName";
			this.lblAssociationName.Top = 0.187F;
			this.lblAssociationName.Width = 10.5F;
			// 
			// lblReportTitle
			// 
			this.lblReportTitle.Height = 0.2F;
			this.lblReportTitle.HyperLink = null;
			this.lblReportTitle.Left = 0F;
			this.lblReportTitle.Name = "lblReportTitle";
			this.lblReportTitle.Style = "font-family: Times New Roman; font-size: 12pt; font-weight: bold; text-align: cen" +
    "ter; ddo-char-set: 0";
			this.lblReportTitle.Text = "lblReportTitle";
			this.lblReportTitle.Top = 0.362F;
			this.lblReportTitle.Width = 10.5F;
			// 
			// lblLeagueAndCenterInfo
			// 
			this.lblLeagueAndCenterInfo.Height = 0.2F;
			this.lblLeagueAndCenterInfo.HyperLink = null;
			this.lblLeagueAndCenterInfo.Left = 0F;
			this.lblLeagueAndCenterInfo.Name = "lblLeagueAndCenterInfo";
			this.lblLeagueAndCenterInfo.Style = "font-family: Times New Roman; font-size: 9.75pt; text-align: center; ddo-char-set" +
    ": 0";
			this.lblLeagueAndCenterInfo.Text = "lblLeagueAndCenterInfo";
			this.lblLeagueAndCenterInfo.Top = 0.562F;
			this.lblLeagueAndCenterInfo.Width = 10.5F;
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbMemberName,
            this.tbNationalID,
            this.tbBowlerAddress,
            this.tbBowlerCityStateZip,
            this.tbBowlerPhone,
            this.tbBowlerAverage});
			this.detail.Height = 0.1979167F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.DetailFormat);
			// 
			// tbMemberName
			// 
			this.tbMemberName.Height = 0.2F;
			this.tbMemberName.Left = 0.125F;
			this.tbMemberName.Name = "tbMemberName";
			this.tbMemberName.Text = "tbMemberName";
			this.tbMemberName.Top = 0F;
			this.tbMemberName.Width = 2.187F;
			// 
			// tbNationalID
			// 
			this.tbNationalID.Height = 0.2F;
			this.tbNationalID.Left = 2.375F;
			this.tbNationalID.Name = "tbNationalID";
			this.tbNationalID.Text = "tbNationalID";
			this.tbNationalID.Top = 2.980232E-08F;
			this.tbNationalID.Width = 0.8749998F;
			// 
			// tbBowlerAddress
			// 
			this.tbBowlerAddress.Height = 0.2F;
			this.tbBowlerAddress.Left = 3.312F;
			this.tbBowlerAddress.Name = "tbBowlerAddress";
			this.tbBowlerAddress.Style = "font-family: Times New Roman; font-size: 9.75pt; ddo-char-set: 0";
			this.tbBowlerAddress.Text = "tbBowlerAddress";
			this.tbBowlerAddress.Top = 0F;
			this.tbBowlerAddress.Width = 2.5F;
			// 
			// tbBowlerCityStateZip
			// 
			this.tbBowlerCityStateZip.Height = 0.2F;
			this.tbBowlerCityStateZip.Left = 5.874001F;
			this.tbBowlerCityStateZip.Name = "tbBowlerCityStateZip";
			this.tbBowlerCityStateZip.Style = "font-family: Times New Roman; font-size: 9.75pt; ddo-char-set: 0";
			this.tbBowlerCityStateZip.Text = "tbBowlerCityStateZip";
			this.tbBowlerCityStateZip.Top = 0F;
			this.tbBowlerCityStateZip.Width = 1.75F;
			// 
			// tbBowlerPhone
			// 
			this.tbBowlerPhone.Height = 0.2F;
			this.tbBowlerPhone.Left = 7.686001F;
			this.tbBowlerPhone.Name = "tbBowlerPhone";
			this.tbBowlerPhone.Style = "font-family: Times New Roman; font-size: 9.75pt; ddo-char-set: 0";
			this.tbBowlerPhone.Text = "tbBowlerPhone";
			this.tbBowlerPhone.Top = 0F;
			this.tbBowlerPhone.Width = 1.938999F;
			// 
			// tbBowlerAverage
			// 
			this.tbBowlerAverage.Height = 0.2F;
			this.tbBowlerAverage.Left = 9.687F;
			this.tbBowlerAverage.Name = "tbBowlerAverage";
			this.tbBowlerAverage.Style = "font-family: Times New Roman; font-size: 9.75pt; text-align: center; ddo-char-set" +
    ": 0";
			this.tbBowlerAverage.Text = "tbBowlerAverage";
			this.tbBowlerAverage.Top = 0F;
			this.tbBowlerAverage.Width = 0.6870003F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblAssociationName,
            this.lblReportTitle,
            this.lblLeagueAndCenterInfo});
			this.groupHeader1.DataField = "OBSessionID";
			this.groupHeader1.Height = 0.8562499F;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
			this.groupHeader1.Format += new System.EventHandler(this.HeaderOneFormat);
			// 
			// lblMemberName
			// 
			this.lblMemberName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblMemberName.Height = 0.2F;
			this.lblMemberName.HyperLink = null;
			this.lblMemberName.Left = 0.125F;
			this.lblMemberName.Name = "lblMemberName";
			this.lblMemberName.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; ddo-char-set:" +
    " 0";
			this.lblMemberName.Text = "Member Name";
			this.lblMemberName.Top = 0.387F;
			this.lblMemberName.Width = 2.187F;
			// 
			// lblNationalID
			// 
			this.lblNationalID.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblNationalID.Height = 0.2F;
			this.lblNationalID.HyperLink = null;
			this.lblNationalID.Left = 2.375F;
			this.lblNationalID.Name = "lblNationalID";
			this.lblNationalID.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; ddo-char-set:" +
    " 0";
			this.lblNationalID.Text = "National ID";
			this.lblNationalID.Top = 0.387F;
			this.lblNationalID.Width = 0.875F;
			// 
			// lblBowlerAddress
			// 
			this.lblBowlerAddress.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblBowlerAddress.Height = 0.2F;
			this.lblBowlerAddress.HyperLink = null;
			this.lblBowlerAddress.Left = 3.312F;
			this.lblBowlerAddress.Name = "lblBowlerAddress";
			this.lblBowlerAddress.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; ddo-char-set:" +
    " 0";
			this.lblBowlerAddress.Text = "Address";
			this.lblBowlerAddress.Top = 0.387F;
			this.lblBowlerAddress.Width = 2.5F;
			// 
			// lblBowlerCityStateZip
			// 
			this.lblBowlerCityStateZip.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblBowlerCityStateZip.Height = 0.2F;
			this.lblBowlerCityStateZip.HyperLink = null;
			this.lblBowlerCityStateZip.Left = 5.874001F;
			this.lblBowlerCityStateZip.Name = "lblBowlerCityStateZip";
			this.lblBowlerCityStateZip.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; ddo-char-set" +
    ": 0";
			this.lblBowlerCityStateZip.Text = "City, State, and Zip";
			this.lblBowlerCityStateZip.Top = 0.387F;
			this.lblBowlerCityStateZip.Width = 1.75F;
			// 
			// lblBowlerPhone
			// 
			this.lblBowlerPhone.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblBowlerPhone.Height = 0.2F;
			this.lblBowlerPhone.HyperLink = null;
			this.lblBowlerPhone.Left = 7.687F;
			this.lblBowlerPhone.Name = "lblBowlerPhone";
			this.lblBowlerPhone.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; ddo-char-set:" +
    " 0";
			this.lblBowlerPhone.Text = "Phone";
			this.lblBowlerPhone.Top = 0.387F;
			this.lblBowlerPhone.Width = 1.938F;
			// 
			// lblBowlerAverage
			// 
			this.lblBowlerAverage.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.lblBowlerAverage.Height = 0.525F;
			this.lblBowlerAverage.HyperLink = null;
			this.lblBowlerAverage.Left = 9.687F;
			this.lblBowlerAverage.Name = "lblBowlerAverage";
			this.lblBowlerAverage.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; text-align: c" +
    "enter; ddo-char-set: 0";
			this.lblBowlerAverage.Text = "Average";
			this.lblBowlerAverage.Top = 0.06200001F;
			this.lblBowlerAverage.Width = 0.6870012F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// groupHeader2
			// 
			this.groupHeader2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblMemberName,
            this.lblNationalID,
            this.lblBowlerAddress,
            this.lblBowlerCityStateZip,
            this.lblBowlerPhone,
            this.lblBowlerAverage});
			this.groupHeader2.DataField = "OBSessionID";
			this.groupHeader2.Height = 0.625F;
			this.groupHeader2.Name = "groupHeader2";
			this.groupHeader2.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.All;
			this.groupHeader2.Format += new System.EventHandler(this.HeaderTwoFormat);
			// 
			// groupFooter2
			// 
			this.groupFooter2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblTotalMembers,
            this.tbTotalBowlers});
			this.groupFooter2.Height = 0.3333333F;
			this.groupFooter2.Name = "groupFooter2";
			this.groupFooter2.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
			// 
			// lblTotalMembers
			// 
			this.lblTotalMembers.Height = 0.2F;
			this.lblTotalMembers.HyperLink = null;
			this.lblTotalMembers.Left = 0.125F;
			this.lblTotalMembers.Name = "lblTotalMembers";
			this.lblTotalMembers.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; ddo-char-set:" +
    " 0";
			this.lblTotalMembers.Text = "Total members:";
			this.lblTotalMembers.Top = 0.103F;
			this.lblTotalMembers.Width = 1F;
			// 
			// tbTotalBowlers
			// 
			this.tbTotalBowlers.DataField = "OBSessionID";
			this.tbTotalBowlers.Height = 0.2F;
			this.tbTotalBowlers.Left = 1.187F;
			this.tbTotalBowlers.Name = "tbTotalBowlers";
			this.tbTotalBowlers.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; text-align: l" +
    "eft; ddo-char-set: 0";
			this.tbTotalBowlers.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
			this.tbTotalBowlers.SummaryGroup = "groupHeader2";
			this.tbTotalBowlers.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.tbTotalBowlers.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageTotal;
			this.tbTotalBowlers.Text = "tbTotalBowlers";
			this.tbTotalBowlers.Top = 0.103F;
			this.tbTotalBowlers.Width = 1.063F;
			// 
			// LeagueBowlersByLeagueReport
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 10.46874F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norma" +
            "l; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.LeagueBowlersByLeagueReportFetchData);
			((System.ComponentModel.ISupportInitialize)(this.lblAssociationName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReportTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLeagueAndCenterInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbMemberName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbNationalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbBowlerAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbBowlerCityStateZip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbBowlerPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbBowlerAverage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMemberName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNationalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBowlerAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBowlerCityStateZip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBowlerPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBowlerAverage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalMembers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbTotalBowlers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
    }
}
