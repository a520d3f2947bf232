namespace FENROVAN.WinLABS.Reports.Shared 
{
    partial class LeagueRosterContactSubreport
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LeagueRosterContactSubreport));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.leagueContact = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.leagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.leagueAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.centerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.centerAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.centerYearBookAbbreviation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.leagueAddress2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.centerAddress2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.centerAddress3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.leagueAddress3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.leagueContact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leagueName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leagueAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.centerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.centerAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.centerYearBookAbbreviation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leagueAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.centerAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.centerAddress3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leagueAddress3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Height = 0F;
			this.pageHeader.Name = "pageHeader";
			// 
			// detail
			// 
			this.detail.Height = 0F;
			this.detail.Name = "detail";
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.leagueContact,
            this.leagueName,
            this.leagueAddress,
            this.centerName,
            this.centerAddress,
            this.centerYearBookAbbreviation,
            this.leagueAddress2,
            this.centerAddress2,
            this.centerAddress3,
            this.leagueAddress3});
			this.groupHeader1.Height = 1.156251F;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Format += new System.EventHandler(this.GroupHeader1Format);
			// 
			// leagueContact
			// 
			this.leagueContact.DataField = "LeagueContact";
			this.leagueContact.Height = 0.1979167F;
			this.leagueContact.Left = 1.062F;
			this.leagueContact.Name = "leagueContact";
			this.leagueContact.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
			this.leagueContact.Text = "tbLeagueContact";
			this.leagueContact.Top = 0.375F;
			this.leagueContact.Width = 3.312F;
			// 
			// leagueName
			// 
			this.leagueName.DataField = "LeagueName";
			this.leagueName.Height = 0.198F;
			this.leagueName.Left = 1.062F;
			this.leagueName.Name = "leagueName";
			this.leagueName.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
			this.leagueName.Text = "tbLeagueName";
			this.leagueName.Top = 0.573F;
			this.leagueName.Width = 3.312F;
			// 
			// leagueAddress
			// 
			this.leagueAddress.DataField = "LeagueAddress1";
			this.leagueAddress.Height = 0.1979167F;
			this.leagueAddress.Left = 1.062F;
			this.leagueAddress.Name = "leagueAddress";
			this.leagueAddress.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
			this.leagueAddress.Text = "tbLeagueAddress";
			this.leagueAddress.Top = 0.771F;
			this.leagueAddress.Width = 3.312F;
			// 
			// centerName
			// 
			this.centerName.DataField = "CenterName";
			this.centerName.Height = 0.1979167F;
			this.centerName.Left = 4.624F;
			this.centerName.Name = "centerName";
			this.centerName.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
			this.centerName.Text = "tbCenterName";
			this.centerName.Top = 0.375F;
			this.centerName.Width = 2.188F;
			// 
			// centerAddress
			// 
			this.centerAddress.DataField = "CenterAddress1";
			this.centerAddress.Height = 0.198F;
			this.centerAddress.Left = 4.624F;
			this.centerAddress.Name = "centerAddress";
			this.centerAddress.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
			this.centerAddress.Text = "tbCenterAddress";
			this.centerAddress.Top = 0.573F;
			this.centerAddress.Width = 2.813F;
			// 
			// centerYearBookAbbreviation
			// 
			this.centerYearBookAbbreviation.DataField = "YearBookAbbrev";
			this.centerYearBookAbbreviation.Height = 0.1979167F;
			this.centerYearBookAbbreviation.Left = 6.812F;
			this.centerYearBookAbbreviation.Name = "centerYearBookAbbreviation";
			this.centerYearBookAbbreviation.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
			this.centerYearBookAbbreviation.Text = "tbCenterYearBookAbbreviation";
			this.centerYearBookAbbreviation.Top = 0.375F;
			this.centerYearBookAbbreviation.Width = 0.625F;
			// 
			// leagueAddress2
			// 
			this.leagueAddress2.Height = 0.1979167F;
			this.leagueAddress2.Left = 1.062F;
			this.leagueAddress2.Name = "leagueAddress2";
			this.leagueAddress2.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
			this.leagueAddress2.Text = "tbLeagueAddress2";
			this.leagueAddress2.Top = 0.9689997F;
			this.leagueAddress2.Width = 3.312F;
			// 
			// centerAddress2
			// 
			this.centerAddress2.Height = 0.198F;
			this.centerAddress2.Left = 4.624F;
			this.centerAddress2.Name = "centerAddress2";
			this.centerAddress2.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
			this.centerAddress2.Text = "tbCenterAddress2";
			this.centerAddress2.Top = 0.771F;
			this.centerAddress2.Width = 2.813F;
			// 
			// centerAddress3
			// 
			this.centerAddress3.Height = 0.198F;
			this.centerAddress3.Left = 4.624F;
			this.centerAddress3.Name = "centerAddress3";
			this.centerAddress3.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
			this.centerAddress3.Text = "CityStateZip";
			this.centerAddress3.Top = 0.9689997F;
			this.centerAddress3.Width = 2.813F;
			// 
			// leagueAddress3
			// 
			this.leagueAddress3.Height = 0.1979167F;
			this.leagueAddress3.Left = 1.062F;
			this.leagueAddress3.Name = "leagueAddress3";
			this.leagueAddress3.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
			this.leagueAddress3.Text = "CityStateZip";
			this.leagueAddress3.Top = 1.167F;
			this.leagueAddress3.Width = 3.312F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // LeagueRosterContactSubreport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.491666F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-" +
                        "size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.LeagueRosterContactSubreportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.leagueContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leagueName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leagueAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centerYearBookAbbreviation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leagueAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centerAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centerAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leagueAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox leagueContact;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox leagueName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox leagueAddress;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox centerName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox centerAddress;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox centerYearBookAbbreviation;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox leagueAddress2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox centerAddress2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox centerAddress3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox leagueAddress3;
	}
}
