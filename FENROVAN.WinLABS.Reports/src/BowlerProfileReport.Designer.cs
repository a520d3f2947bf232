namespace FENROVAN.WinLABS.Reports
{
    public partial class BowlerProfileReport
    {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.Data.Field field1;
        private GrapeCity.ActiveReports.Data.Field field3;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subReport1;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subReport2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtfield11;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subReport3;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subReport4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAddress11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtfield31;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCountry1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNationalID1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEveningPhone1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBirthdate1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtfield21;
        private GrapeCity.ActiveReports.Data.Field field2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.Data.Field fieldExcludeFromMailings;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtfieldExcludeFromMailings1;

        private void InitializeComponent()
        {
            GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BowlerProfileReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtfield11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.subReport1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subReport2 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subReport3 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subReport4 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.txtAddress11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtfield31 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCountry1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNationalID1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEveningPhone1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBirthdate1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtfield21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtfieldExcludeFromMailings1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.field1 = new GrapeCity.ActiveReports.Data.Field();
            this.field3 = new GrapeCity.ActiveReports.Data.Field();
            this.field2 = new GrapeCity.ActiveReports.Data.Field();
            this.fieldExcludeFromMailings = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.txtfield11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfield31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalID1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEveningPhone1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthdate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfield21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfieldExcludeFromMailings1)).BeginInit();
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
            this.txtfield11,
            this.subReport1,
            this.subReport2,
            this.subReport3,
            this.subReport4,
            this.txtAddress11,
            this.txtfield31,
            this.txtCountry1,
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.textBox4,
            this.textBox5,
            this.txtNationalID1,
            this.txtEveningPhone1,
            this.txtBirthdate1,
            this.txtfield21,
            this.line1,
            this.txtfieldExcludeFromMailings1});
            this.detail.Height = 4.020834F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // txtfield11
            // 
            this.txtfield11.DataField = "field1";
            this.txtfield11.Height = 0.2F;
            this.txtfield11.Left = 0.062F;
            this.txtfield11.Name = "txtfield11";
            this.txtfield11.Style = "font-weight: bold";
            this.txtfield11.Text = "txtfield11";
            this.txtfield11.Top = 0.136F;
            this.txtfield11.Width = 3.938F;
            // 
            // subReport1
            // 
            this.subReport1.CloseBorder = false;
            this.subReport1.Height = 0.458F;
            this.subReport1.Left = 0.062F;
            this.subReport1.Name = "subReport1";
            this.subReport1.Report = null;
            this.subReport1.ReportName = "subReport1";
            this.subReport1.Top = 1.381F;
            this.subReport1.Width = 7.834001F;
            // 
            // subReport2
            // 
            this.subReport2.CloseBorder = false;
            this.subReport2.Height = 0.458F;
            this.subReport2.Left = 0.06200001F;
            this.subReport2.Name = "subReport2";
            this.subReport2.Report = null;
            this.subReport2.ReportName = "subReport2";
            this.subReport2.Top = 2.051F;
            this.subReport2.Width = 7.834001F;
            // 
            // subReport3
            // 
            this.subReport3.CloseBorder = false;
            this.subReport3.Height = 0.458F;
            this.subReport3.Left = 0.06200001F;
            this.subReport3.Name = "subReport3";
            this.subReport3.Report = null;
            this.subReport3.ReportName = "subReport3";
            this.subReport3.Top = 2.72F;
            this.subReport3.Width = 7.834001F;
            // 
            // subReport4
            // 
            this.subReport4.CloseBorder = false;
            this.subReport4.Height = 0.458F;
            this.subReport4.Left = 0.06200001F;
            this.subReport4.Name = "subReport4";
            this.subReport4.Report = null;
            this.subReport4.ReportName = "subReport4";
            this.subReport4.Top = 3.39F;
            this.subReport4.Width = 7.834001F;
            // 
            // txtAddress11
            // 
            this.txtAddress11.DataField = "Address1";
            this.txtAddress11.Height = 0.2F;
            this.txtAddress11.Left = 0.06200001F;
            this.txtAddress11.Name = "txtAddress11";
            this.txtAddress11.Text = "txtAddress11";
            this.txtAddress11.Top = 0.336F;
            this.txtAddress11.Width = 3.938F;
            // 
            // txtfield31
            // 
            this.txtfield31.DataField = "field3";
            this.txtfield31.Height = 0.2F;
            this.txtfield31.Left = 0.062F;
            this.txtfield31.Name = "txtfield31";
            this.txtfield31.Text = "txtfield31";
            this.txtfield31.Top = 0.536F;
            this.txtfield31.Width = 3.938F;
            // 
            // txtCountry1
            // 
            this.txtCountry1.DataField = "Country";
            this.txtCountry1.Height = 0.2F;
            this.txtCountry1.Left = 0.062F;
            this.txtCountry1.Name = "txtCountry1";
            this.txtCountry1.Text = "txtCountry1";
            this.txtCountry1.Top = 0.7360001F;
            this.txtCountry1.Width = 3.938F;
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 4.820999F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "text-align: right";
            this.textBox1.Text = "National ID:";
            this.textBox1.Top = 0.136F;
            this.textBox1.Width = 1.25F;
            // 
            // textBox2
            // 
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 4.820999F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "text-align: right";
            this.textBox2.Text = "Evening phone:";
            this.textBox2.Top = 0.336F;
            this.textBox2.Width = 1.25F;
            // 
            // textBox3
            // 
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 4.820999F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "text-align: right; text-justify: auto";
            this.textBox3.Text = "Birthdate:";
            this.textBox3.Top = 0.536F;
            this.textBox3.Width = 1.25F;
            // 
            // textBox4
            // 
            this.textBox4.Height = 0.2F;
            this.textBox4.Left = 4.820999F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "text-align: right; text-justify: auto";
            this.textBox4.Text = "Gender:";
            this.textBox4.Top = 0.7360001F;
            this.textBox4.Width = 1.25F;
            // 
            // textBox5
            // 
            this.textBox5.Height = 0.2F;
            this.textBox5.Left = 4.581999F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "text-align: right; text-justify: auto";
            this.textBox5.Text = "Exclude from mailings:";
            this.textBox5.Top = 0.936F;
            this.textBox5.Width = 1.489F;
            // 
            // txtNationalID1
            // 
            this.txtNationalID1.DataField = "NationalID";
            this.txtNationalID1.Height = 0.2F;
            this.txtNationalID1.Left = 6.154F;
            this.txtNationalID1.Name = "txtNationalID1";
            this.txtNationalID1.Text = "txtNationalID1";
            this.txtNationalID1.Top = 0.136F;
            this.txtNationalID1.Width = 1.742F;
            // 
            // txtEveningPhone1
            // 
            this.txtEveningPhone1.DataField = "EveningPhone";
            this.txtEveningPhone1.Height = 0.2F;
            this.txtEveningPhone1.Left = 6.154F;
            this.txtEveningPhone1.Name = "txtEveningPhone1";
            this.txtEveningPhone1.Text = "txtEveningPhone1";
            this.txtEveningPhone1.Top = 0.3359998F;
            this.txtEveningPhone1.Width = 1.742F;
            // 
            // txtBirthdate1
            // 
            this.txtBirthdate1.DataField = "Birthdate";
            this.txtBirthdate1.Height = 0.2F;
            this.txtBirthdate1.Left = 6.154F;
            this.txtBirthdate1.Name = "txtBirthdate1";
            this.txtBirthdate1.OutputFormat = resources.GetString("txtBirthdate1.OutputFormat");
            this.txtBirthdate1.Text = "txtBirthdate1";
            this.txtBirthdate1.Top = 0.5360001F;
            this.txtBirthdate1.Width = 1.742F;
            // 
            // txtfield21
            // 
            this.txtfield21.DataField = "field2";
            this.txtfield21.Height = 0.2F;
            this.txtfield21.Left = 6.154F;
            this.txtfield21.Name = "txtfield21";
            this.txtfield21.Text = "txtfield21";
            this.txtfield21.Top = 0.7359999F;
            this.txtfield21.Width = 1.742F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.062F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.052F;
            this.line1.Width = 7.834F;
            this.line1.X1 = 0.062F;
            this.line1.X2 = 7.896F;
            this.line1.Y1 = 0.052F;
            this.line1.Y2 = 0.052F;
            // 
            // txtfieldExcludeFromMailings1
            // 
            this.txtfieldExcludeFromMailings1.DataField = "fieldExcludeFromMailings";
            this.txtfieldExcludeFromMailings1.Height = 0.2F;
            this.txtfieldExcludeFromMailings1.Left = 6.154001F;
            this.txtfieldExcludeFromMailings1.Name = "txtfieldExcludeFromMailings1";
            this.txtfieldExcludeFromMailings1.Text = "txtfieldExcludeFromMailings1";
            this.txtfieldExcludeFromMailings1.Top = 0.9360001F;
            this.txtfieldExcludeFromMailings1.Width = 1.742F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // field1
            // 
            this.field1.DefaultValue = null;
            this.field1.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.String;
            this.field1.Formula = "LastName + \", \" + FirstName ";
            this.field1.Name = "field1";
            this.field1.Tag = null;
            // 
            // field3
            // 
            this.field3.DefaultValue = null;
            this.field3.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.String;
            this.field3.Formula = "City + \", \" + State + \" \" + Zip";
            this.field3.Name = "field3";
            this.field3.Tag = null;
            // 
            // field2
            // 
            this.field2.DefaultValue = null;
            this.field2.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.String;
            this.field2.Formula = "FENROVAN.Data.GetGender(Gender)";
            this.field2.Name = "field2";
            this.field2.Tag = null;
            // 
            // fieldExcludeFromMailings
            // 
            this.fieldExcludeFromMailings.DefaultValue = null;
            this.fieldExcludeFromMailings.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.String;
            this.fieldExcludeFromMailings.Formula = "FENROVAN.Data.GetYesNo(ExcludeFromMailings)";
            this.fieldExcludeFromMailings.Name = "fieldExcludeFromMailings";
            this.fieldExcludeFromMailings.Tag = null;
            // 
            // BowlerProfileReport
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.field1);
            this.CalculatedFields.Add(this.field3);
            this.CalculatedFields.Add(this.field2);
            this.CalculatedFields.Add(this.fieldExcludeFromMailings);
            sqlDBDataSource1.ConnectionString = "data source=reportdb.example;initial catalog=SampleLeagueDb;integrated security=SSPI;persist security info=False;user id=\"\"";
            sqlDBDataSource1.SQL = resources.GetString("sqlDBDataSource1.SQL");
            this.DataSource = sqlDBDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.BowlerProfileReportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.txtfield11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfield31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalID1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEveningPhone1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthdate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfield21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfieldExcludeFromMailings1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
