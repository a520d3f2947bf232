using GrapeCity.ActiveReports.Document.Section;

namespace FENROVAN.WinLABS.Reports
{
    partial class TournamentDefinitionReport
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TournamentDefinitionReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.labelEventName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxtEventName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelEventType = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelPlayers = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelGameFormat = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxPlayers = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxEvent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxGameFormat = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelAllowMultipleEntry = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxAllowMultipleEntry = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelTeamsPerPairLanes = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelGamesPerSeries = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxGamesPerSeries = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.subReportDivisions = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.textBoxEventID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.labelEventName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxtEventName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEventType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPlayers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPlayers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAllowMultipleEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAllowMultipleEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamsPerPairLanes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGamesPerSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGamesPerSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEventID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.ColumnDirection = GrapeCity.ActiveReports.SectionReportModel.ColumnDirection.AcrossDown;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelEventName,
            this.textBoxtEventName,
            this.labelEventType,
            this.labelPlayers,
            this.labelGameFormat,
            this.textBoxPlayers,
            this.textBoxEvent,
            this.textBoxGameFormat,
            this.labelAllowMultipleEntry,
            this.textBoxAllowMultipleEntry,
            this.labelTeamsPerPairLanes,
            this.textBox2,
            this.labelGamesPerSeries,
            this.textBoxGamesPerSeries,
            this.textBoxEventID,
            this.subReportDivisions});
            this.detail.Height = 1.571833F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // labelEventName
            // 
            this.labelEventName.Height = 0.2F;
            this.labelEventName.HyperLink = null;
            this.labelEventName.Left = 0F;
            this.labelEventName.Name = "labelEventName";
            this.labelEventName.Style = "font-weight: bold";
            this.labelEventName.Text = "Event Name: ";
            this.labelEventName.Top = 0F;
            this.labelEventName.Width = 0.937F;
            // 
            // textBoxtEventName
            // 
            this.textBoxtEventName.DataField = "EventName";
            this.textBoxtEventName.Height = 0.2F;
            this.textBoxtEventName.Left = 0.937F;
            this.textBoxtEventName.Name = "textBoxtEventName";
            this.textBoxtEventName.Style = "font-weight: bold";
            this.textBoxtEventName.Text = "textBox1";
            this.textBoxtEventName.Top = 0F;
            this.textBoxtEventName.Width = 5.062F;
            // 
            // labelEventType
            // 
            this.labelEventType.Height = 0.2F;
            this.labelEventType.HyperLink = null;
            this.labelEventType.Left = 0.3020005F;
            this.labelEventType.Name = "labelEventType";
            this.labelEventType.Style = "";
            this.labelEventType.Text = "Event type:";
            this.labelEventType.Top = 0.265F;
            this.labelEventType.Width = 0.812F;
            // 
            // labelPlayers
            // 
            this.labelPlayers.Height = 0.2F;
            this.labelPlayers.HyperLink = null;
            this.labelPlayers.Left = 0.302F;
            this.labelPlayers.Name = "labelPlayers";
            this.labelPlayers.Style = "";
            this.labelPlayers.Text = "Players per team:";
            this.labelPlayers.Top = 0.47F;
            this.labelPlayers.Width = 1.135F;
            // 
            // labelGameFormat
            // 
            this.labelGameFormat.Height = 0.2F;
            this.labelGameFormat.HyperLink = null;
            this.labelGameFormat.Left = 0.302F;
            this.labelGameFormat.Name = "labelGameFormat";
            this.labelGameFormat.Style = "";
            this.labelGameFormat.Text = "Game format:";
            this.labelGameFormat.Top = 0.6810001F;
            this.labelGameFormat.Width = 0.8960001F;
            // 
            // textBoxPlayers
            // 
            this.textBoxPlayers.DataField = "PlayersPerTeam";
            this.textBoxPlayers.Height = 0.2F;
            this.textBoxPlayers.Left = 1.437F;
            this.textBoxPlayers.Name = "textBoxPlayers";
            this.textBoxPlayers.Text = "textBoxPlayers";
            this.textBoxPlayers.Top = 0.47F;
            this.textBoxPlayers.Width = 0.2590001F;
            // 
            // textBoxEvent
            // 
            this.textBoxEvent.DataField = "EventType";
            this.textBoxEvent.Height = 0.2F;
            this.textBoxEvent.Left = 1.114F;
            this.textBoxEvent.Name = "textBoxEvent";
            this.textBoxEvent.Text = "textBoxEvent";
            this.textBoxEvent.Top = 0.265F;
            this.textBoxEvent.Width = 1.416F;
            // 
            // textBoxGameFormat
            // 
            this.textBoxGameFormat.DataField = "GameFormat";
            this.textBoxGameFormat.Height = 0.2F;
            this.textBoxGameFormat.Left = 1.198F;
            this.textBoxGameFormat.Name = "textBoxGameFormat";
            this.textBoxGameFormat.Text = "textBoxGameFormat";
            this.textBoxGameFormat.Top = 0.67F;
            this.textBoxGameFormat.Width = 1.625F;
            // 
            // labelAllowMultipleEntry
            // 
            this.labelAllowMultipleEntry.Height = 0.2F;
            this.labelAllowMultipleEntry.HyperLink = null;
            this.labelAllowMultipleEntry.Left = 3.037F;
            this.labelAllowMultipleEntry.Name = "labelAllowMultipleEntry";
            this.labelAllowMultipleEntry.Style = "";
            this.labelAllowMultipleEntry.Text = "Allow multiple entry:";
            this.labelAllowMultipleEntry.Top = 0.26F;
            this.labelAllowMultipleEntry.Width = 1.291F;
            // 
            // textBoxAllowMultipleEntry
            // 
            this.textBoxAllowMultipleEntry.DataField = "MultipleEntry";
            this.textBoxAllowMultipleEntry.Height = 0.2F;
            this.textBoxAllowMultipleEntry.Left = 4.328F;
            this.textBoxAllowMultipleEntry.Name = "textBoxAllowMultipleEntry";
            this.textBoxAllowMultipleEntry.Text = "textBoxAllowMultipleEntry";
            this.textBoxAllowMultipleEntry.Top = 0.26F;
            this.textBoxAllowMultipleEntry.Width = 2.375F;
            // 
            // labelTeamsPerPairLanes
            // 
            this.labelTeamsPerPairLanes.Height = 0.2F;
            this.labelTeamsPerPairLanes.HyperLink = null;
            this.labelTeamsPerPairLanes.Left = 3.037F;
            this.labelTeamsPerPairLanes.Name = "labelTeamsPerPairLanes";
            this.labelTeamsPerPairLanes.Style = "";
            this.labelTeamsPerPairLanes.Text = "Teams per pair of lanes:";
            this.labelTeamsPerPairLanes.Top = 0.465F;
            this.labelTeamsPerPairLanes.Width = 1.542001F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "TeamsPerPairLanes";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 4.579F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Text = "textBoxGameFormat";
            this.textBox2.Top = 0.465F;
            this.textBox2.Width = 0.2819998F;
            // 
            // labelGamesPerSeries
            // 
            this.labelGamesPerSeries.Height = 0.2F;
            this.labelGamesPerSeries.HyperLink = null;
            this.labelGamesPerSeries.Left = 3.037F;
            this.labelGamesPerSeries.Name = "labelGamesPerSeries";
            this.labelGamesPerSeries.Style = "";
            this.labelGamesPerSeries.Text = "Games per series:";
            this.labelGamesPerSeries.Top = 0.6810001F;
            this.labelGamesPerSeries.Width = 1.209F;
            // 
            // textBoxGamesPerSeries
            // 
            this.textBoxGamesPerSeries.DataField = "GamesPerSeries";
            this.textBoxGamesPerSeries.Height = 0.2F;
            this.textBoxGamesPerSeries.Left = 4.246F;
            this.textBoxGamesPerSeries.Name = "textBoxGamesPerSeries";
            this.textBoxGamesPerSeries.Text = "textBoxGamesPerSeries";
            this.textBoxGamesPerSeries.Top = 0.6810001F;
            this.textBoxGamesPerSeries.Width = 0.2620001F;
            // 
            // subReportDivisions
            // 
            this.subReportDivisions.CloseBorder = false;
            this.subReportDivisions.Height = 0.3750001F;
            this.subReportDivisions.Left = 0F;
            this.subReportDivisions.Name = "subReportDivisions";
            this.subReportDivisions.Report = null;
            this.subReportDivisions.ReportName = "subReport1";
            this.subReportDivisions.Top = 1.135F;
            this.subReportDivisions.Width = 8F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0.4166666F;
            this.pageFooter.Name = "pageFooter";
            // 
            // textBoxEventID
            // 
            this.textBoxEventID.DataField = "EventID";
            this.textBoxEventID.Height = 0.2F;
            this.textBoxEventID.Left = 6.142F;
            this.textBoxEventID.Name = "textBoxEventID";
            this.textBoxEventID.Text = "textBoxEventID";
            this.textBoxEventID.Top = 0F;
            this.textBoxEventID.Visible = false;
            this.textBoxEventID.Width = 1.76F;
            // 
            // TournamentDefinitionReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
                        "t-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
                        "talic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.labelEventName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxtEventName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEventType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelPlayers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGameFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPlayers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGameFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAllowMultipleEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAllowMultipleEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTeamsPerPairLanes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGamesPerSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGamesPerSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEventID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelEventName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxtEventName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelEventType;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelPlayers;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGameFormat;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxPlayers;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxEvent;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGameFormat;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAllowMultipleEntry;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAllowMultipleEntry;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelTeamsPerPairLanes;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGamesPerSeries;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGamesPerSeries;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subReportDivisions;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxEventID;
    }
}
