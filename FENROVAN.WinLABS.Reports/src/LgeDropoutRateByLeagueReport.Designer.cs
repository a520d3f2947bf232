#region coded by ActiveReports .NET designer

namespace FENROVAN.WinLABS.Reports
{
	partial class LgeDropoutRateByLeagueReport
	{
        #region ActiveReport Designer generated code

        #region Controles Declaration

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghLeague;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfLeague;
        
        private GrapeCity.ActiveReports.SectionReportModel.Label lblNote;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblLeageName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCurrentYearSeason;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTeams;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPlayersTeam;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPreviousYear;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblNote1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblNote2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPlayersDroppedOut;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPlayersIn;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDropOutRate;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSameCenter;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDiffCenter;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblQuit;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblNote3;
        
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLeagueName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtYearSearon;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTeams;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPlayersTeam;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPlayersPreviousYear;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDropOutCount;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDropOutRate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSameCenterCountRate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDifferentCenterCountRate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNoCenterCountRate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonCityState;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonZip;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonDayPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonEvePhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonDropOutReason;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDisclaimer1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblNoteD1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDisclaimer2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblNoteD2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDisclaimer3;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblNoteD3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCenterCenterName;
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Initialize Report

        private void InitializeComponent()
        {
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtPersonName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonCityState = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonZip = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonDayPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonEvePhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonDropOutReason = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.ghLeague = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.lblNote = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblLeageName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblCurrentYearSeason = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTeams = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPlayersTeam = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPreviousYear = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNote1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNote2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPlayersDroppedOut = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPlayersIn = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDropOutRate = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSameCenter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDiffCenter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblQuit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNote3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtLeagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtYearSearon = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTeams = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPlayersTeam = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPlayersPreviousYear = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDropOutCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDropOutRate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSameCenterCountRate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDifferentCenterCountRate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNoCenterCountRate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCenterCenterName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.gfLeague = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.lblDisclaimer1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNoteD1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDisclaimer2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNoteD2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDisclaimer3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNoteD3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonCityState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonDayPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonEvePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonDropOutReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLeageName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrentYearSeason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTeams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPlayersTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreviousYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPlayersDroppedOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPlayersIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDropOutRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSameCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiffCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYearSearon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlayersTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlayersPreviousYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDropOutCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDropOutRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSameCenterCountRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDifferentCenterCountRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoCenterCountRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterCenterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisclaimer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoteD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisclaimer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoteD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisclaimer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoteD3)).BeginInit();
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
            this.txtPersonName,
            this.txtPersonAddress,
            this.txtPersonCityState,
            this.txtPersonZip,
            this.txtPersonDayPhone,
            this.txtPersonEvePhone,
            this.txtPersonDropOutReason});
            this.detail.Height = 0.2104166F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtPersonName
            // 
            this.txtPersonName.DataField = "PersonName";
            this.txtPersonName.Height = 0.2F;
            this.txtPersonName.Left = 0.362F;
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.Style = "font-size: 9.75pt";
            this.txtPersonName.Text = "txtPersonName";
            this.txtPersonName.Top = 0F;
            this.txtPersonName.Width = 1.739F;
            // 
            // txtPersonAddress
            // 
            this.txtPersonAddress.CanGrow = false;
            this.txtPersonAddress.DataField = "PersonAddress";
            this.txtPersonAddress.Height = 0.2F;
            this.txtPersonAddress.Left = 2.101F;
            this.txtPersonAddress.Name = "txtPersonAddress";
            this.txtPersonAddress.Style = "font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtPersonAddress.Text = "txtPersonAddress";
            this.txtPersonAddress.Top = 0.01F;
            this.txtPersonAddress.Width = 1.953F;
            // 
            // txtPersonCityState
            // 
            this.txtPersonCityState.CanGrow = false;
            this.txtPersonCityState.DataField = "PersonCityState";
            this.txtPersonCityState.Height = 0.2F;
            this.txtPersonCityState.Left = 4.104F;
            this.txtPersonCityState.Name = "txtPersonCityState";
            this.txtPersonCityState.Style = "font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtPersonCityState.Text = "txtPersonCityState";
            this.txtPersonCityState.Top = 0.01F;
            this.txtPersonCityState.Width = 1.494F;
            // 
            // txtPersonZip
            // 
            this.txtPersonZip.DataField = "PersonZip";
            this.txtPersonZip.Height = 0.2F;
            this.txtPersonZip.Left = 5.658F;
            this.txtPersonZip.Name = "txtPersonZip";
            this.txtPersonZip.Style = "font-size: 9.75pt";
            this.txtPersonZip.Text = "txtPersonZip";
            this.txtPersonZip.Top = 0.01F;
            this.txtPersonZip.Width = 0.9320003F;
            // 
            // txtPersonDayPhone
            // 
            this.txtPersonDayPhone.DataField = "PersonDaytimePhone";
            this.txtPersonDayPhone.Height = 0.2F;
            this.txtPersonDayPhone.Left = 6.681F;
            this.txtPersonDayPhone.Name = "txtPersonDayPhone";
            this.txtPersonDayPhone.Style = "font-size: 9.75pt";
            this.txtPersonDayPhone.Text = "txtPersonDayPhone";
            this.txtPersonDayPhone.Top = 0.01F;
            this.txtPersonDayPhone.Width = 0.932F;
            // 
            // txtPersonEvePhone
            // 
            this.txtPersonEvePhone.DataField = "PersonEveningPhone";
            this.txtPersonEvePhone.Height = 0.2F;
            this.txtPersonEvePhone.Left = 7.73F;
            this.txtPersonEvePhone.Name = "txtPersonEvePhone";
            this.txtPersonEvePhone.Style = "font-size: 9.75pt";
            this.txtPersonEvePhone.Text = "txtPersonEvePhone";
            this.txtPersonEvePhone.Top = 0.01F;
            this.txtPersonEvePhone.Width = 0.932F;
            // 
            // txtPersonDropOutReason
            // 
            this.txtPersonDropOutReason.DataField = "PersonDropOutReason";
            this.txtPersonDropOutReason.Height = 0.2F;
            this.txtPersonDropOutReason.Left = 8.723001F;
            this.txtPersonDropOutReason.Name = "txtPersonDropOutReason";
            this.txtPersonDropOutReason.Style = "font-size: 9.75pt";
            this.txtPersonDropOutReason.Text = "txtPersonDropOutReason";
            this.txtPersonDropOutReason.Top = 0.01F;
            this.txtPersonDropOutReason.Width = 1.667F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // ghLeague
            // 
            this.ghLeague.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblNote,
            this.lblLeageName,
            this.lblCurrentYearSeason,
            this.lblTeams,
            this.lblPlayersTeam,
            this.lblPreviousYear,
            this.lblNote1,
            this.lblNote2,
            this.lblPlayersDroppedOut,
            this.lblPlayersIn,
            this.lblDropOutRate,
            this.lblSameCenter,
            this.lblDiffCenter,
            this.lblQuit,
            this.lblNote3,
            this.txtLeagueName,
            this.txtYearSearon,
            this.txtTeams,
            this.txtPlayersTeam,
            this.txtPlayersPreviousYear,
            this.txtDropOutCount,
            this.txtDropOutRate,
            this.txtSameCenterCountRate,
            this.txtDifferentCenterCountRate,
            this.txtNoCenterCountRate,
            this.txtCenterCenterName});
            this.ghLeague.DataField = "LeagueId";
            this.ghLeague.Height = 1.274999F;
            this.ghLeague.Name = "ghLeague";
            // 
            // lblNote
            // 
            this.lblNote.Height = 0.208F;
            this.lblNote.HyperLink = null;
            this.lblNote.Left = 7.894001F;
            this.lblNote.Name = "lblNote";
            this.lblNote.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; text" +
    "-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblNote.Text = "----- Player Who Move To -----";
            this.lblNote.Top = 0.333F;
            this.lblNote.Width = 2.496F;
            // 
            // lblLeageName
            // 
            this.lblLeageName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblLeageName.Height = 0.358F;
            this.lblLeageName.HyperLink = null;
            this.lblLeageName.Left = 4.768372E-07F;
            this.lblLeageName.Name = "lblLeageName";
            this.lblLeageName.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-" +
    "justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblLeageName.Text = "League Name(Sanction #)";
            this.lblLeageName.Top = 0.541F;
            this.lblLeageName.Width = 2.685F;
            // 
            // lblCurrentYearSeason
            // 
            this.lblCurrentYearSeason.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblCurrentYearSeason.Height = 0.358F;
            this.lblCurrentYearSeason.HyperLink = null;
            this.lblCurrentYearSeason.Left = 2.773F;
            this.lblCurrentYearSeason.Name = "lblCurrentYearSeason";
            this.lblCurrentYearSeason.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; tex" +
    "t-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblCurrentYearSeason.Text = "Current Year And Season";
            this.lblCurrentYearSeason.Top = 0.541F;
            this.lblCurrentYearSeason.Width = 1.021F;
            // 
            // lblTeams
            // 
            this.lblTeams.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblTeams.Height = 0.358F;
            this.lblTeams.HyperLink = null;
            this.lblTeams.Left = 3.883F;
            this.lblTeams.Name = "lblTeams";
            this.lblTeams.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; tex" +
    "t-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblTeams.Text = "Teams";
            this.lblTeams.Top = 0.541F;
            this.lblTeams.Width = 0.5130001F;
            // 
            // lblPlayersTeam
            // 
            this.lblPlayersTeam.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblPlayersTeam.Height = 0.358F;
            this.lblPlayersTeam.HyperLink = null;
            this.lblPlayersTeam.Left = 4.476F;
            this.lblPlayersTeam.Name = "lblPlayersTeam";
            this.lblPlayersTeam.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-" +
    "justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblPlayersTeam.Text = "Players Per Team";
            this.lblPlayersTeam.Top = 0.541F;
            this.lblPlayersTeam.Width = 0.69F;
            // 
            // lblPreviousYear
            // 
            this.lblPreviousYear.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblPreviousYear.DataField = "PreviousBowlingYear";
            this.lblPreviousYear.Height = 0.183F;
            this.lblPreviousYear.HyperLink = null;
            this.lblPreviousYear.Left = 5.253F;
            this.lblPreviousYear.Name = "lblPreviousYear";
            this.lblPreviousYear.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-" +
    "justify: auto; vertical-align: top; ddo-char-set: 0";
            this.lblPreviousYear.Text = "txtPreviousYear";
            this.lblPreviousYear.Top = 0.716F;
            this.lblPreviousYear.Width = 0.7379999F;
            // 
            // lblNote1
            // 
            this.lblNote1.Height = 0.2080001F;
            this.lblNote1.HyperLink = null;
            this.lblNote1.Left = 5.050001F;
            this.lblNote1.Name = "lblNote1";
            this.lblNote1.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-" +
    "justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblNote1.Text = "1";
            this.lblNote1.Top = 0.599F;
            this.lblNote1.Width = 0.1624999F;
            // 
            // lblNote2
            // 
            this.lblNote2.Height = 0.2080001F;
            this.lblNote2.HyperLink = null;
            this.lblNote2.Left = 5.920001F;
            this.lblNote2.Name = "lblNote2";
            this.lblNote2.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-" +
    "justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblNote2.Text = "2";
            this.lblNote2.Top = 0.599F;
            this.lblNote2.Width = 0.1624999F;
            // 
            // lblPlayersDroppedOut
            // 
            this.lblPlayersDroppedOut.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblPlayersDroppedOut.Height = 0.358F;
            this.lblPlayersDroppedOut.HyperLink = null;
            this.lblPlayersDroppedOut.Left = 6.088F;
            this.lblPlayersDroppedOut.Name = "lblPlayersDroppedOut";
            this.lblPlayersDroppedOut.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; tex" +
    "t-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblPlayersDroppedOut.Text = "Players Dropped Out";
            this.lblPlayersDroppedOut.Top = 0.541F;
            this.lblPlayersDroppedOut.Width = 0.835F;
            // 
            // lblPlayersIn
            // 
            this.lblPlayersIn.Height = 0.2080001F;
            this.lblPlayersIn.HyperLink = null;
            this.lblPlayersIn.Left = 5.253F;
            this.lblPlayersIn.Name = "lblPlayersIn";
            this.lblPlayersIn.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-" +
    "justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblPlayersIn.Text = "Players In";
            this.lblPlayersIn.Top = 0.541F;
            this.lblPlayersIn.Width = 0.7379999F;
            // 
            // lblDropOutRate
            // 
            this.lblDropOutRate.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDropOutRate.Height = 0.358F;
            this.lblDropOutRate.HyperLink = null;
            this.lblDropOutRate.Left = 7.02F;
            this.lblDropOutRate.Name = "lblDropOutRate";
            this.lblDropOutRate.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; tex" +
    "t-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblDropOutRate.Text = "Dropout Rate";
            this.lblDropOutRate.Top = 0.541F;
            this.lblDropOutRate.Width = 0.71F;
            // 
            // lblSameCenter
            // 
            this.lblSameCenter.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblSameCenter.Height = 0.358F;
            this.lblSameCenter.HyperLink = null;
            this.lblSameCenter.Left = 7.827001F;
            this.lblSameCenter.Name = "lblSameCenter";
            this.lblSameCenter.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; tex" +
    "t-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblSameCenter.Text = "Same Center (Diff. League)";
            this.lblSameCenter.Top = 0.541F;
            this.lblSameCenter.Width = 0.8760004F;
            // 
            // lblDiffCenter
            // 
            this.lblDiffCenter.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDiffCenter.Height = 0.358F;
            this.lblDiffCenter.HyperLink = null;
            this.lblDiffCenter.Left = 8.800001F;
            this.lblDiffCenter.Name = "lblDiffCenter";
            this.lblDiffCenter.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; tex" +
    "t-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblDiffCenter.Text = "Diff. Center";
            this.lblDiffCenter.Top = 0.541F;
            this.lblDiffCenter.Width = 0.7850011F;
            // 
            // lblQuit
            // 
            this.lblQuit.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblQuit.Height = 0.358F;
            this.lblQuit.HyperLink = null;
            this.lblQuit.Left = 9.682001F;
            this.lblQuit.Name = "lblQuit";
            this.lblQuit.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; tex" +
    "t-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblQuit.Text = "Quit";
            this.lblQuit.Top = 0.541F;
            this.lblQuit.Width = 0.7850014F;
            // 
            // lblNote3
            // 
            this.lblNote3.Height = 0.2080001F;
            this.lblNote3.HyperLink = null;
            this.lblNote3.Left = 10.227F;
            this.lblNote3.Name = "lblNote3";
            this.lblNote3.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-" +
    "justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblNote3.Text = "3";
            this.lblNote3.Top = 0.541F;
            this.lblNote3.Width = 0.1624999F;
            // 
            // txtLeagueName
            // 
            this.txtLeagueName.DataField = "LeagueName";
            this.txtLeagueName.Height = 0.2F;
            this.txtLeagueName.Left = 4.768372E-07F;
            this.txtLeagueName.Name = "txtLeagueName";
            this.txtLeagueName.Style = "font-size: 9.75pt";
            this.txtLeagueName.Text = "txtLeagueName";
            this.txtLeagueName.Top = 0.9830002F;
            this.txtLeagueName.Width = 2.685F;
            // 
            // txtYearSearon
            // 
            this.txtYearSearon.DataField = "YearAndSeason";
            this.txtYearSearon.Height = 0.2F;
            this.txtYearSearon.Left = 2.773F;
            this.txtYearSearon.Name = "txtYearSearon";
            this.txtYearSearon.Style = "font-size: 9.75pt";
            this.txtYearSearon.Text = "txtYearSearon";
            this.txtYearSearon.Top = 0.9830002F;
            this.txtYearSearon.Width = 1.021F;
            // 
            // txtTeams
            // 
            this.txtTeams.DataField = "Teams";
            this.txtTeams.Height = 0.2F;
            this.txtTeams.Left = 3.883F;
            this.txtTeams.Name = "txtTeams";
            this.txtTeams.Style = "font-size: 9.75pt; text-align: center";
            this.txtTeams.Text = "txtTeams";
            this.txtTeams.Top = 0.9830002F;
            this.txtTeams.Width = 0.5130001F;
            // 
            // txtPlayersTeam
            // 
            this.txtPlayersTeam.DataField = "BowlersPerTeam";
            this.txtPlayersTeam.Height = 0.1999999F;
            this.txtPlayersTeam.Left = 4.476F;
            this.txtPlayersTeam.Name = "txtPlayersTeam";
            this.txtPlayersTeam.Style = "font-size: 9.75pt; text-align: center";
            this.txtPlayersTeam.Text = "txtPlayersTeam";
            this.txtPlayersTeam.Top = 0.9830002F;
            this.txtPlayersTeam.Width = 0.738F;
            // 
            // txtPlayersPreviousYear
            // 
            this.txtPlayersPreviousYear.DataField = "ParticipantCount";
            this.txtPlayersPreviousYear.Height = 0.2F;
            this.txtPlayersPreviousYear.Left = 5.253F;
            this.txtPlayersPreviousYear.Name = "txtPlayersPreviousYear";
            this.txtPlayersPreviousYear.Style = "font-size: 9.75pt; text-align: center";
            this.txtPlayersPreviousYear.Text = "txtPlayersPreviousYear";
            this.txtPlayersPreviousYear.Top = 0.9830002F;
            this.txtPlayersPreviousYear.Width = 0.738F;
            // 
            // txtDropOutCount
            // 
            this.txtDropOutCount.DataField = "DropOutCount";
            this.txtDropOutCount.Height = 0.2F;
            this.txtDropOutCount.Left = 6.088F;
            this.txtDropOutCount.Name = "txtDropOutCount";
            this.txtDropOutCount.Style = "font-size: 9.75pt; text-align: center";
            this.txtDropOutCount.Text = "txtDropOutCount";
            this.txtDropOutCount.Top = 0.9830002F;
            this.txtDropOutCount.Width = 0.8350001F;
            // 
            // txtDropOutRate
            // 
            this.txtDropOutRate.DataField = "DropOutRate";
            this.txtDropOutRate.Height = 0.2F;
            this.txtDropOutRate.Left = 6.992001F;
            this.txtDropOutRate.Name = "txtDropOutRate";
            this.txtDropOutRate.Style = "font-size: 9.75pt; text-align: center";
            this.txtDropOutRate.Text = "txtDropOutRate";
            this.txtDropOutRate.Top = 0.9830002F;
            this.txtDropOutRate.Width = 0.7380004F;
            // 
            // txtSameCenterCountRate
            // 
            this.txtSameCenterCountRate.DataField = "SameCenterCountRate";
            this.txtSameCenterCountRate.Height = 0.2F;
            this.txtSameCenterCountRate.Left = 7.827001F;
            this.txtSameCenterCountRate.Name = "txtSameCenterCountRate";
            this.txtSameCenterCountRate.Style = "font-size: 9.75pt; text-align: right";
            this.txtSameCenterCountRate.Text = "txtSameCenterCountRate";
            this.txtSameCenterCountRate.Top = 0.9830002F;
            this.txtSameCenterCountRate.Width = 0.8760002F;
            // 
            // txtDifferentCenterCountRate
            // 
            this.txtDifferentCenterCountRate.DataField = "DifferentCenterCountRate";
            this.txtDifferentCenterCountRate.Height = 0.2F;
            this.txtDifferentCenterCountRate.Left = 8.800001F;
            this.txtDifferentCenterCountRate.Name = "txtDifferentCenterCountRate";
            this.txtDifferentCenterCountRate.Style = "font-size: 9.75pt; text-align: right";
            this.txtDifferentCenterCountRate.Text = "txtDifferentCenterCountRate";
            this.txtDifferentCenterCountRate.Top = 0.9830002F;
            this.txtDifferentCenterCountRate.Width = 0.7849994F;
            // 
            // txtNoCenterCountRate
            // 
            this.txtNoCenterCountRate.DataField = "NoCenterCountRate";
            this.txtNoCenterCountRate.Height = 0.2F;
            this.txtNoCenterCountRate.Left = 9.682001F;
            this.txtNoCenterCountRate.Name = "txtNoCenterCountRate";
            this.txtNoCenterCountRate.Style = "font-size: 9.75pt; text-align: right";
            this.txtNoCenterCountRate.Text = "txtNoCenterCountRate";
            this.txtNoCenterCountRate.Top = 0.9830002F;
            this.txtNoCenterCountRate.Width = 0.7849993F;
            // 
            // txtCenterCenterName
            // 
            this.txtCenterCenterName.DataField = "CenterName";
            this.txtCenterCenterName.Height = 0.2F;
            this.txtCenterCenterName.Left = 0F;
            this.txtCenterCenterName.Name = "txtCenterCenterName";
            this.txtCenterCenterName.Style = "background-color: #F5F5F5; font-size: 9.75pt; font-weight: bold";
            this.txtCenterCenterName.Text = "txtCenterName";
            this.txtCenterCenterName.Top = 0F;
            this.txtCenterCenterName.Width = 10.5F;
            // 
            // gfLeague
            // 
            this.gfLeague.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblDisclaimer1,
            this.lblNoteD1,
            this.lblDisclaimer2,
            this.lblNoteD2,
            this.lblDisclaimer3,
            this.lblNoteD3});
            this.gfLeague.Height = 0.8003331F;
            this.gfLeague.KeepTogether = true;
            this.gfLeague.Name = "gfLeague";
            this.gfLeague.PrintAtBottom = true;
            // 
            // lblDisclaimer1
            // 
            this.lblDisclaimer1.Height = 0.2F;
            this.lblDisclaimer1.HyperLink = null;
            this.lblDisclaimer1.Left = 0.162F;
            this.lblDisclaimer1.Name = "lblDisclaimer1";
            this.lblDisclaimer1.Style = "font-size: 9.75pt";
            this.lblDisclaimer1.Text = "Includes both ABC and WIBC players in the case of a mixed league.";
            this.lblDisclaimer1.Top = 0.06F;
            this.lblDisclaimer1.Width = 10F;
            // 
            // lblNoteD1
            // 
            this.lblNoteD1.Height = 0.2080001F;
            this.lblNoteD1.HyperLink = null;
            this.lblNoteD1.Left = 0F;
            this.lblNoteD1.Name = "lblNoteD1";
            this.lblNoteD1.Style = "font-size: 9.75pt";
            this.lblNoteD1.Text = "1";
            this.lblNoteD1.Top = 0F;
            this.lblNoteD1.Width = 0.1624999F;
            // 
            // lblDisclaimer2
            // 
            this.lblDisclaimer2.Height = 0.2F;
            this.lblDisclaimer2.HyperLink = null;
            this.lblDisclaimer2.Left = 0.162F;
            this.lblDisclaimer2.Name = "lblDisclaimer2";
            this.lblDisclaimer2.Style = "font-size: 9.75pt";
            this.lblDisclaimer2.Text = "This is a count of the players in this league with an average with 21 or more gam" +
    "es in the specific year.";
            this.lblDisclaimer2.Top = 0.32F;
            this.lblDisclaimer2.Width = 10F;
            // 
            // lblNoteD2
            // 
            this.lblNoteD2.Height = 0.2080001F;
            this.lblNoteD2.HyperLink = null;
            this.lblNoteD2.Left = 0F;
            this.lblNoteD2.Name = "lblNoteD2";
            this.lblNoteD2.Style = "font-size: 9.75pt";
            this.lblNoteD2.Text = "2";
            this.lblNoteD2.Top = 0.26F;
            this.lblNoteD2.Width = 0.1624999F;
            // 
            // lblDisclaimer3
            // 
            this.lblDisclaimer3.Height = 0.2F;
            this.lblDisclaimer3.HyperLink = null;
            this.lblDisclaimer3.Left = 0.162F;
            this.lblDisclaimer3.Name = "lblDisclaimer3";
            this.lblDisclaimer3.Style = "font-size: 9.75pt";
            this.lblDisclaimer3.Text = "Players who have quit a league may still be bowling in other leagues.";
            this.lblDisclaimer3.Top = 0.58F;
            this.lblDisclaimer3.Width = 10F;
            // 
            // lblNoteD3
            // 
            this.lblNoteD3.Height = 0.2080001F;
            this.lblNoteD3.HyperLink = null;
            this.lblNoteD3.Left = 0F;
            this.lblNoteD3.Name = "lblNoteD3";
            this.lblNoteD3.Style = "font-size: 9.75pt";
            this.lblNoteD3.Text = "3";
            this.lblNoteD3.Top = 0.52F;
            this.lblNoteD3.Width = 0.1624999F;
            // 
            // LgeDropoutRateByLeagueReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghLeague);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfLeague);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
            "; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-sty" +
            "le: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonCityState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonDayPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonEvePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonDropOutReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLeageName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrentYearSeason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTeams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPlayersTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreviousYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPlayersDroppedOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPlayersIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDropOutRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSameCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiffCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYearSearon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlayersTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlayersPreviousYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDropOutCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDropOutRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSameCenterCountRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDifferentCenterCountRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoCenterCountRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterCenterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisclaimer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoteD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisclaimer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoteD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisclaimer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoteD3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

        #endregion
    }
}
#endregion
