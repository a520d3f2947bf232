/*
 * Lists one bowler's non-voided memberships as a subreport, optionally limited to one bowling
 * year. SetData builds the select list, WHERE conditions and ordering, and passes them with the
 * join text to the base class's LoadData. ConfigureBowlingYearFilter supplies the optional year
 * condition. The detail text boxes laid out in InitializeComponent bind to the query's column
 * aliases by DataField, so renaming an alias means changing the matching DataField too.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace FENROVAN.WinLABS.Reports
{
    public class BowlerProfileMembershipReport : SubReportBase
    {
        #region Constructors

        public BowlerProfileMembershipReport(string connectionString)
            : base(connectionString)
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        public void SetData(long personId, short? bowlingYear)
        {
            // LeagueName uses the organized bowling name when a session is linked. Otherwise it is
            // "Association: " plus either the joined association name, when the purchasing
            // national ID differs from the local prefix, or the local association name.
            List<string> selectFields = new List<string>()
            {
                "bm.PersonID",
                "mp.Alias",
                "bm.PurchaseDate",
                "bm.GoodFrom",
                "bm.GoodThrough",
                "CASE WHEN s.ID IS NOT NULL THEN ob.Name ELSE CONCAT('Association: ', CASE WHEN bm.PurchasedFromNationalID <> LocalAssociation.NationalIDPrefix THEN Association.Name ELSE LocalAssociation.AssociationName END ) END as LeagueName"
            };

            // The year condition, if any, comes first; the voided and person conditions are always
            // appended, so every query is restricted to one person.
            var whereConditions = this.ConfigureBowlingYearFilter(bowlingYear);
            whereConditions.Add("bm.Voided = 0");
            whereConditions.Add(string.Format("bm.PersonID = {0}", personId));

            List<string> orderBy = new List<string>() { "bm.PurchaseDate" };

            // The LEFT JOINs keep memberships that have no session, product or matching
            // association, leaving those columns null. CROSS APPLY pairs each membership with
            // every LocalAssociation row.
            this.LoadData(selectFields, @"FROM BowlerMembership bm 
                                    LEFT JOIN OBSession s ON s.ID = bm.OBSessionID 
                                    LEFT JOIN OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID 
                                    LEFT JOIN MembershipProduct mp ON mp.ID = bm.MembershipProductID 
                                    LEFT JOIN ( 
	                                    SELECT NationalIDPrefix, CONCAT(LocalAssociationNo, ' - ', LocalAssociationName, ', ', State) as Name 
	                                    FROM VW_AssociationWithFixedPrefix 
                                    ) Association ON association.NationalIDPrefix = bm.PurchasedFromNationalID 
                                    CROSS APPLY ( 
	                                    SELECT NationalIDPrefix, AssociationName FROM LocalAssociation 
                                    ) LocalAssociation",
                whereConditions, orderBy);
        }

        /// <summary>
        /// Returns an empty list when the year is null or not positive, so no year restriction
        /// applies. For example, 2023 becomes GoodThrough = July 31, 2024.
        /// </summary>
        private List<string> ConfigureBowlingYearFilter(short? bowlingYear)
        {
            var whereConditions = new List<string>();

            if(bowlingYear.HasValue && bowlingYear.Value > 0)
            {
                DateTime goodThroughDate = new DateTime(bowlingYear.Value + 1, 7, 31);

                whereConditions.Add(string.Format("bm.GoodThrough = '{0}'", goodThroughDate));
            }

            return whereConditions;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region ActiveReports Designer generated code
        private Detail detail;
        private TextBox txtAlias1;
        private TextBox txtPurchaseDate1;
        private TextBox txtGoodFrom1;
        private TextBox txtGoodThrough1;
        private TextBox txtLeagueName1;
        private Line line3;
        private GroupHeader groupHeader1;
        private TextBox textBox9;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private Line line1;
        private CrossSectionLine crossSectionLine1;
        private CrossSectionLine crossSectionLine3;
        private CrossSectionLine crossSectionLine4;
        private CrossSectionLine crossSectionLine5;
        private CrossSectionLine crossSectionLine2;
        private GroupFooter groupFooter1;
        private CrossSectionLine crossSectionLine10;
        private Line line4;
        /// <summary>
        /// Header column Left and Width values match the detail text boxes beneath them so headings
        /// line up with the data. The cross-section lines at those same offsets draw the column
        /// dividers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BowlerProfileMembershipReport));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtAlias1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPurchaseDate1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGoodFrom1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGoodThrough1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLeagueName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine3 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine4 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine5 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine10 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodFrom1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodThrough1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtAlias1,
            this.txtPurchaseDate1,
            this.txtGoodFrom1,
            this.txtGoodThrough1,
            this.txtLeagueName1,
            this.line3});
            this.detail.Height = 0.1249997F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // txtAlias1
            // 
            this.txtAlias1.DataField = "Alias";
            this.txtAlias1.Height = 0.123F;
            this.txtAlias1.Left = 0.02F;
            this.txtAlias1.Name = "txtAlias1";
            this.txtAlias1.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            this.txtAlias1.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtAlias1.Text = "txtAlias1";
            this.txtAlias1.Top = 0.002F;
            this.txtAlias1.Width = 2.625F;
            // 
            // txtPurchaseDate1
            // 
            this.txtPurchaseDate1.DataField = "PurchaseDate";
            this.txtPurchaseDate1.Height = 0.123F;
            this.txtPurchaseDate1.Left = 2.645F;
            this.txtPurchaseDate1.Name = "txtPurchaseDate1";
            this.txtPurchaseDate1.OutputFormat = ((string)(resources.GetObject("txtPurchaseDate1.OutputFormat")));
            this.txtPurchaseDate1.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            this.txtPurchaseDate1.Style = "text-align: left; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtPurchaseDate1.Text = "txtPurchaseDate1";
            this.txtPurchaseDate1.Top = 0.002F;
            this.txtPurchaseDate1.Width = 1.053F;
            // 
            // txtGoodFrom1
            // 
            this.txtGoodFrom1.DataField = "GoodFrom";
            this.txtGoodFrom1.Height = 0.123F;
            this.txtGoodFrom1.Left = 3.698F;
            this.txtGoodFrom1.Name = "txtGoodFrom1";
            this.txtGoodFrom1.OutputFormat = ((string)(resources.GetObject("txtGoodFrom1.OutputFormat")));
            this.txtGoodFrom1.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            this.txtGoodFrom1.Style = "text-align: left; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtGoodFrom1.Text = "txtGoodFrom1";
            this.txtGoodFrom1.Top = 0.002F;
            this.txtGoodFrom1.Width = 0.8549995F;
            // 
            // txtGoodThrough1
            // 
            this.txtGoodThrough1.DataField = "GoodThrough";
            this.txtGoodThrough1.Height = 0.123F;
            this.txtGoodThrough1.Left = 4.553F;
            this.txtGoodThrough1.Name = "txtGoodThrough1";
            this.txtGoodThrough1.OutputFormat = ((string)(resources.GetObject("txtGoodThrough1.OutputFormat")));
            this.txtGoodThrough1.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            this.txtGoodThrough1.Style = "text-align: left";
            this.txtGoodThrough1.Text = "txtGoodThrough1";
            this.txtGoodThrough1.Top = 0.002F;
            this.txtGoodThrough1.Width = 1.000001F;
            // 
            // txtLeagueName1
            // 
            this.txtLeagueName1.DataField = "LeagueName";
            this.txtLeagueName1.Height = 0.123F;
            this.txtLeagueName1.Left = 5.553F;
            this.txtLeagueName1.Name = "txtLeagueName1";
            this.txtLeagueName1.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            this.txtLeagueName1.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtLeagueName1.Text = "txtLeagueName1";
            this.txtLeagueName1.Top = 0.002F;
            this.txtLeagueName1.Width = 2.197F;
            // 
            // line3
            // 
            this.line3.Height = 0.001750007F;
            this.line3.Left = 0.02F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 7.73F;
            this.line3.X1 = 0.02F;
            this.line3.X2 = 7.75F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0.001750007F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox9,
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.textBox4,
            this.textBox5,
            this.line1,
            this.crossSectionLine1,
            this.crossSectionLine3,
            this.crossSectionLine4,
            this.crossSectionLine5,
            this.crossSectionLine2,
            this.crossSectionLine10});
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeader1.Height = 0.4482501F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // textBox9
            // 
            this.textBox9.Height = 0.2F;
            this.textBox9.Left = 0.02F;
            this.textBox9.Name = "textBox9";
            this.textBox9.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            this.textBox9.Text = "Membership Product";
            this.textBox9.Top = 0.244F;
            this.textBox9.Width = 2.625F;
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 2.645F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            this.textBox1.Text = "Purchase Date";
            this.textBox1.Top = 0.244F;
            this.textBox1.Width = 1.053F;
            // 
            // textBox2
            // 
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 3.698F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            this.textBox2.Text = "Good From";
            this.textBox2.Top = 0.244F;
            this.textBox2.Width = 0.8549998F;
            // 
            // textBox3
            // 
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 0.02F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.textBox3.Text = "Memberships";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 1.437F;
            // 
            // textBox4
            // 
            this.textBox4.Height = 0.2F;
            this.textBox4.Left = 4.553F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            this.textBox4.Text = "Good Through";
            this.textBox4.Top = 0.244F;
            this.textBox4.Width = 1.000001F;
            // 
            // textBox5
            // 
            this.textBox5.Height = 0.2F;
            this.textBox5.Left = 5.553F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            this.textBox5.Text = "League";
            this.textBox5.Top = 0.244F;
            this.textBox5.Width = 2.197001F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.02F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.235F;
            this.line1.Width = 7.73F;
            this.line1.X1 = 0.02F;
            this.line1.X2 = 7.75F;
            this.line1.Y1 = 0.235F;
            this.line1.Y2 = 0.235F;
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 0F;
            this.crossSectionLine1.Left = 0.02F;
            this.crossSectionLine1.LineWeight = 1F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            this.crossSectionLine1.Top = 0.244F;
            // 
            // crossSectionLine3
            // 
            this.crossSectionLine3.Bottom = 0F;
            this.crossSectionLine3.Left = 3.698F;
            this.crossSectionLine3.LineWeight = 1F;
            this.crossSectionLine3.Name = "crossSectionLine3";
            this.crossSectionLine3.Top = 0.244F;
            // 
            // crossSectionLine4
            // 
            this.crossSectionLine4.Bottom = 0F;
            this.crossSectionLine4.Left = 4.553F;
            this.crossSectionLine4.LineWeight = 1F;
            this.crossSectionLine4.Name = "crossSectionLine4";
            this.crossSectionLine4.Top = 0.244F;
            // 
            // crossSectionLine5
            // 
            this.crossSectionLine5.Bottom = 0F;
            this.crossSectionLine5.Left = 5.553F;
            this.crossSectionLine5.LineWeight = 1F;
            this.crossSectionLine5.Name = "crossSectionLine5";
            this.crossSectionLine5.Top = 0.244F;
            // 
            // crossSectionLine2
            // 
            this.crossSectionLine2.Bottom = 0F;
            this.crossSectionLine2.Left = 2.645F;
            this.crossSectionLine2.LineWeight = 1F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            this.crossSectionLine2.Top = 0.244F;
            // 
            // crossSectionLine10
            // 
            this.crossSectionLine10.Bottom = 0F;
            this.crossSectionLine10.Left = 7.75F;
            this.crossSectionLine10.LineWeight = 1F;
            this.crossSectionLine10.Name = "crossSectionLine10";
            this.crossSectionLine10.Top = 0.244F;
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
            this.line4.Height = 0.001749992F;
            this.line4.Left = 0.02F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0F;
            this.line4.Width = 7.73F;
            this.line4.X1 = 0.02F;
            this.line4.X2 = 7.75F;
            this.line4.Y1 = 0F;
            this.line4.Y2 = 0.001749992F;
            // 
            // BowlerProfileMembershipReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.000333F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodFrom1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodThrough1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
