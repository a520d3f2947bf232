namespace FENROVAN.WinLABS.Reports {
    partial class BowlerProfileAverageReport
    {
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlingYear1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPins1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGames1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAverage1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGameFormat1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLeagueName1;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine2;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine3;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine4;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine5;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine6;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine7;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine8;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine9;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.Line line4;
		private GrapeCity.ActiveReports.Data.Field field1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtfield11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtfield21;
		private GrapeCity.ActiveReports.Data.Field field2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAveragesTitle;
		private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1;

		#region ActiveReport Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BowlerProfileAverageReport));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtfield11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBowlingYear1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPins1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGames1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAverage1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGameFormat1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLeagueName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtfield21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine3 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine4 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine5 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine6 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine7 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine8 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine9 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtAveragesTitle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.field1 = new GrapeCity.ActiveReports.Data.Field();
            this.field2 = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.txtfield11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlingYear1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPins1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGames1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAverage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGameFormat1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfield21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAveragesTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtfield11,
            this.txtBowlingYear1,
            this.txtPins1,
            this.txtGames1,
            this.txtAverage1,
            this.txtGameFormat1,
            this.txtLeagueName1,
            this.line2,
            this.txtfield21});
            this.detail.Height = 0.1270834F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // txtfield11
            // 
            this.txtfield11.DataField = "Season";
            this.txtfield11.Height = 0.125F;
            this.txtfield11.Left = 0.687F;
            this.txtfield11.Name = "txtfield11";
            this.txtfield11.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            this.txtfield11.Text = "txtfield11";
            this.txtfield11.Top = 0F;
            this.txtfield11.Width = 0.6880001F;
            // 
            // txtBowlingYear1
            // 
            this.txtBowlingYear1.DataField = "BowlingYear";
            this.txtBowlingYear1.Height = 0.125F;
            this.txtBowlingYear1.Left = 0.02F;
            this.txtBowlingYear1.Name = "txtBowlingYear1";
            this.txtBowlingYear1.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            this.txtBowlingYear1.Text = "txtBowlingYear1";
            this.txtBowlingYear1.Top = 0F;
            this.txtBowlingYear1.Width = 0.6670001F;
            // 
            // txtPins1
            // 
            this.txtPins1.DataField = "Pins";
            this.txtPins1.Height = 0.125F;
            this.txtPins1.Left = 1.375F;
            this.txtPins1.Name = "txtPins1";
            this.txtPins1.OutputFormat = resources.GetString("txtPins1.OutputFormat");
            this.txtPins1.Style = "text-align: center";
            this.txtPins1.Text = "txtPins1";
            this.txtPins1.Top = 0F;
            this.txtPins1.Width = 0.6249999F;
            // 
            // txtGames1
            // 
            this.txtGames1.DataField = "Games";
            this.txtGames1.Height = 0.125F;
            this.txtGames1.Left = 2F;
            this.txtGames1.Name = "txtGames1";
            this.txtGames1.OutputFormat = resources.GetString("txtGames1.OutputFormat");
            this.txtGames1.Style = "text-align: center";
            this.txtGames1.Text = "txtGames1";
            this.txtGames1.Top = 0F;
            this.txtGames1.Width = 0.5220001F;
            // 
            // txtAverage1
            // 
            this.txtAverage1.DataField = "Average";
            this.txtAverage1.Height = 0.125F;
            this.txtAverage1.Left = 2.522F;
            this.txtAverage1.Name = "txtAverage1";
            this.txtAverage1.Style = "text-align: center";
            this.txtAverage1.Text = "txtAverage1";
            this.txtAverage1.Top = 0F;
            this.txtAverage1.Width = 0.4379999F;
            // 
            // txtGameFormat1
            // 
            this.txtGameFormat1.DataField = "GameFormat";
            this.txtGameFormat1.Height = 0.125F;
            this.txtGameFormat1.Left = 2.96F;
            this.txtGameFormat1.Name = "txtGameFormat1";
            this.txtGameFormat1.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            this.txtGameFormat1.Style = "text-align: center";
            this.txtGameFormat1.Text = "txtGameFormat1";
            this.txtGameFormat1.Top = 0F;
            this.txtGameFormat1.Width = 0.98F;
            // 
            // txtLeagueName1
            // 
            this.txtLeagueName1.DataField = "League";
            this.txtLeagueName1.Height = 0.125F;
            this.txtLeagueName1.Left = 4.437F;
            this.txtLeagueName1.Name = "txtLeagueName1";
            this.txtLeagueName1.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            this.txtLeagueName1.Text = "txtLeagueName1";
            this.txtLeagueName1.Top = 0F;
            this.txtLeagueName1.Width = 3.313F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.02F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 1.490116E-08F;
            this.line2.Width = 7.73F;
            this.line2.X1 = 7.75F;
            this.line2.X2 = 0.02F;
            this.line2.Y1 = 1.490116E-08F;
            this.line2.Y2 = 1.490116E-08F;
            // 
            // txtfield21
            // 
            this.txtfield21.DataField = "Hand";
            this.txtfield21.Height = 0.125F;
            this.txtfield21.Left = 3.94F;
            this.txtfield21.Name = "txtfield21";
            this.txtfield21.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            this.txtfield21.Style = "text-align: center";
            this.txtfield21.Text = "txtfield21";
            this.txtfield21.Top = 0F;
            this.txtfield21.Width = 0.497F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox9,
            this.textBox1,
            this.textBox2,
            this.textBox4,
            this.textBox5,
            this.textBox6,
            this.textBox7,
            this.textBox8,
            this.crossSectionLine2,
            this.crossSectionLine3,
            this.crossSectionLine4,
            this.crossSectionLine5,
            this.crossSectionLine6,
            this.crossSectionLine7,
            this.crossSectionLine8,
            this.crossSectionLine9,
            this.line1,
            this.txtAveragesTitle,
            this.crossSectionLine1});
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader1.Height = 0.4170001F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.GroupHeader1Format);
            // 
            // textBox9
            // 
            this.textBox9.Height = 0.201F;
            this.textBox9.Left = 0.02F;
            this.textBox9.Name = "textBox9";
            this.textBox9.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            this.textBox9.Text = "Year";
            this.textBox9.Top = 0.23F;
            this.textBox9.Width = 0.6670001F;
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.201F;
            this.textBox1.Left = 0.687F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            this.textBox1.Text = "Season";
            this.textBox1.Top = 0.23F;
            this.textBox1.Width = 0.6880001F;
            // 
            // textBox2
            // 
            this.textBox2.Height = 0.201F;
            this.textBox2.Left = 1.375F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            this.textBox2.Text = "Pins";
            this.textBox2.Top = 0.226F;
            this.textBox2.Width = 0.625F;
            // 
            // textBox4
            // 
            this.textBox4.Height = 0.2F;
            this.textBox4.Left = 2F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            this.textBox4.Text = "Games";
            this.textBox4.Top = 0.23F;
            this.textBox4.Width = 0.5220003F;
            // 
            // textBox5
            // 
            this.textBox5.Height = 0.2F;
            this.textBox5.Left = 2.522F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            this.textBox5.Text = "Avg";
            this.textBox5.Top = 0.23F;
            this.textBox5.Width = 0.4379998F;
            // 
            // textBox6
            // 
            this.textBox6.Height = 0.2F;
            this.textBox6.Left = 2.96F;
            this.textBox6.Name = "textBox6";
            this.textBox6.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            this.textBox6.Text = "Game Format";
            this.textBox6.Top = 0.23F;
            this.textBox6.Width = 0.98F;
            // 
            // textBox7
            // 
            this.textBox7.Height = 0.2F;
            this.textBox7.Left = 3.94F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            this.textBox7.Text = "Hand";
            this.textBox7.Top = 0.23F;
            this.textBox7.Width = 0.4970002F;
            // 
            // textBox8
            // 
            this.textBox8.Height = 0.2F;
            this.textBox8.Left = 4.437F;
            this.textBox8.Name = "textBox8";
            this.textBox8.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            this.textBox8.Text = "League";
            this.textBox8.Top = 0.226F;
            this.textBox8.Width = 3.313F;
            // 
            // crossSectionLine2
            // 
            this.crossSectionLine2.Bottom = 1.490116E-08F;
            this.crossSectionLine2.Left = 4.437F;
            this.crossSectionLine2.LineWeight = 1F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            this.crossSectionLine2.Top = 0.235F;
            // 
            // crossSectionLine3
            // 
            this.crossSectionLine3.Bottom = 1.490116E-08F;
            this.crossSectionLine3.Left = 3.94F;
            this.crossSectionLine3.LineWeight = 1F;
            this.crossSectionLine3.Name = "crossSectionLine3";
            this.crossSectionLine3.Top = 0.235F;
            // 
            // crossSectionLine4
            // 
            this.crossSectionLine4.Bottom = 1.490116E-08F;
            this.crossSectionLine4.Left = 2.96F;
            this.crossSectionLine4.LineWeight = 1F;
            this.crossSectionLine4.Name = "crossSectionLine4";
            this.crossSectionLine4.Top = 0.235F;
            // 
            // crossSectionLine5
            // 
            this.crossSectionLine5.Bottom = 1.490116E-08F;
            this.crossSectionLine5.Left = 2.522F;
            this.crossSectionLine5.LineWeight = 1F;
            this.crossSectionLine5.Name = "crossSectionLine5";
            this.crossSectionLine5.Top = 0.235F;
            // 
            // crossSectionLine6
            // 
            this.crossSectionLine6.Bottom = 1.490116E-08F;
            this.crossSectionLine6.Left = 2F;
            this.crossSectionLine6.LineWeight = 1F;
            this.crossSectionLine6.Name = "crossSectionLine6";
            this.crossSectionLine6.Top = 0.235F;
            // 
            // crossSectionLine7
            // 
            this.crossSectionLine7.Bottom = 2.980232E-08F;
            this.crossSectionLine7.Left = 1.375F;
            this.crossSectionLine7.LineWeight = 1F;
            this.crossSectionLine7.Name = "crossSectionLine7";
            this.crossSectionLine7.Top = 0.235F;
            // 
            // crossSectionLine8
            // 
            this.crossSectionLine8.Bottom = 1.490116E-08F;
            this.crossSectionLine8.Left = 0.687F;
            this.crossSectionLine8.LineWeight = 1F;
            this.crossSectionLine8.Name = "crossSectionLine8";
            this.crossSectionLine8.Top = 0.235F;
            // 
            // crossSectionLine9
            // 
            this.crossSectionLine9.Bottom = 0.0007500648F;
            this.crossSectionLine9.Left = 0.02F;
            this.crossSectionLine9.LineWeight = 1F;
            this.crossSectionLine9.Name = "crossSectionLine9";
            this.crossSectionLine9.Top = 0.235F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.02000048F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.22F;
            this.line1.Width = 7.73F;
            this.line1.X1 = 7.75F;
            this.line1.X2 = 0.02000048F;
            this.line1.Y1 = 0.22F;
            this.line1.Y2 = 0.22F;
            // 
            // txtAveragesTitle
            // 
            this.txtAveragesTitle.DataField = "BowlingYear";
            this.txtAveragesTitle.Height = 0.187F;
            this.txtAveragesTitle.Left = 0.02F;
            this.txtAveragesTitle.Name = "txtAveragesTitle";
            this.txtAveragesTitle.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            this.txtAveragesTitle.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.txtAveragesTitle.Text = "txtAveragesTitle";
            this.txtAveragesTitle.Top = 0F;
            this.txtAveragesTitle.Width = 6.993F;
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 6.67572E-06F;
            this.crossSectionLine1.Left = 7.75F;
            this.crossSectionLine1.LineWeight = 1F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            this.crossSectionLine1.Top = 0.236F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line4});
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0.02000048F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0F;
            this.line4.Width = 7.73F;
            this.line4.X1 = 7.75F;
            this.line4.X2 = 0.02000048F;
            this.line4.Y1 = 0F;
            this.line4.Y2 = 0F;
            // 
            // field1
            // 
            this.field1.DefaultValue = null;
            this.field1.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Boolean;
            this.field1.Formula = "FENROVAN.Data.GetSeason(Season)";
            this.field1.Name = "field1";
            this.field1.Tag = null;
            // 
            // field2
            // 
            this.field2.DefaultValue = null;
            this.field2.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Boolean;
            this.field2.Formula = "FENROVAN.Data.GetHand(Hand)";
            this.field2.Name = "field2";
            this.field2.Tag = null;
            // 
            // BowlerProfileAverageReport
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.field1);
            this.CalculatedFields.Add(this.field2);
            sqlDBDataSource1.ConnectionString = "data source=reportdb.example;initial catalog=SampleCatalog;integrated security=SSPI;p" +
    "ersist security info=False;user id=\"\"";
            sqlDBDataSource1.SQL = resources.GetString("sqlDBDataSource1.SQL");
            this.DataSource = sqlDBDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.78125F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
                        "talic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtfield11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlingYear1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPins1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGames1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAverage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGameFormat1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfield21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAveragesTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
