/*
 * Builds a sub-report that lists local association officials whose appointment is current, showing
 * each official's role title, formatted name, phones and two address lines. The constructor lays
 * out the sections and attaches two handlers. ReportStart runs LoadData, which puts the select,
 * join, filter and grouping lists into QueryHelper and sets DataSource to what DataHelper returns
 * for that SQL. Each detail text box binds by DataField to a column alias in the query, so
 * renaming an alias means renaming its DataField too. InitializeReport and DetailFormat share
 * RowBackgroundUtility, which tracks the row shading.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Drawing;
using GrapeCity.ActiveReports.Rendering.Compound;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reports.Entities;
namespace FENROVAN.WinLABS.Reports.Association.General
{
	/// <summary>
	/// The connection string goes to SubReportBase through the base constructor, and LoadData reads
	/// it back as ConnectionString.
	/// </summary>
	public class AssociationPhonebookSubR : SubReportBase
	{
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonFullName;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        /// <summary>
        /// The evening and daytime phone boxes share Left 3.875 and stack at Top 0 and 0.208, so
        /// evening prints above daytime.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEvePhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDayPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAddressL1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAddressL2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRoleTitle;

		/// <summary>
		/// InitializeComponent must run first, because this.detail is null until it does and the
		/// Format handler is attached to it.
		/// </summary>
		public AssociationPhonebookSubR(string connectionString) : base(connectionString)
		{
			InitializeComponent(); 
            // Data loads at ReportStart rather than in the constructor, so each run queries again
            // and builds the report without touching the database.
            this.ReportStart += new EventHandler(AssociationPhonebookSubReportStart);
            this.detail.Format += new EventHandler(DetailFormat);
            InitializeReport();
		}
        /// <summary>
        /// EvePhone is 'Eve:' plus the number, or '' when the number is NULL or only spaces.
        /// AddressL1 is NULL when Address1 is NULL. AddressL2 is NULL when City is NULL. Otherwise
        /// City "Troy", State "NY" and Zip "12180" give "Troy,NY 12180", and a NULL State gives
        /// "Troy, 12180".
        /// </summary>
        public void LoadData()
        {
            // Full name takes the first matching pattern. FirstName "Ann", MiddleInit "B",
            // LastName "Cole", Lineage "Jr" gives "Ann B. Cole, Jr", and without Lineage it gives
            // "Ann B. Cole". A NULL part fails its <> test the same way an empty one does, so that
            // pattern is skipped. If every part is empty the name is NULL.
            List<string> selectColumnList = new List<string>(new string[] {  
               "c.Name AS RoleTitle"
               ,"CASE WHEN p.FirstName <> '' AND p.MiddleInit <> '' AND p.LastName <> '' AND p.Lineage <> '' THEN CONCAT(p.FirstName, ' ',  p.MiddleInit, '. ', p.LastName, ', ', p.Lineage) WHEN p.FirstName <> '' AND p.MiddleInit <> '' AND p.LastName <> '' THEN CONCAT(p.FirstName, ' ',  p.MiddleInit, '. ', p.LastName) WHEN p.FirstName <> '' AND p.LastName <> '' AND p.Lineage <> '' THEN CONCAT (p.FirstName, ' ', p.LastName , ', ' , p.Lineage) WHEN p.FirstName <> '' AND p.LastName <> '' THEN CONCAT(p.FirstName, ' ', p.LastName) WHEN p.LastName <> '' THEN p.LastName WHEN p.FirstName <> '' THEN p.FirstName END  as PersonFullName"
               ,"CASE WHEN p.EveningPhone IS NOT NULL AND len(RTRIM(LTRIM(p.EveningPhone))) > 0 THEN 'Eve:' + p.EveningPhone ELSE '' END AS EvePhone"
               ,"CASE WHEN p.DaytimePhone IS NOT NULL AND len(RTRIM(LTRIM(p.DaytimePhone))) > 0 THEN 'Day:' + p.DaytimePhone ELSE '' END AS DayPhone"
               ,"CASE WHEN p.Address1 IS NOT NULL THEN p.Address1 + ' ' + ISNULL(p.Address2, '') END AS AddressL1"
               ," CASE WHEN p.City IS NOT NULL THEN p.City + ',' + ISNULL(p.State, '') + ' ' + ISNULL(p.Zip, '') END AS AddressL2"
            });

            // An appointment counts as current once its start has passed. Its end counts as open
            // when it is blank, NULL or the 1900 sentinel, so open-ended officials still appear.
            List<string> whereClauseList = new List<string>(new string[] { 
                "lao.GoodFromDate <= getdate()"
                ,"(lao.GoodThroughDate >= getdate()  OR lao.GoodThroughDate = '' OR lao.GoodThroughDate = '01/01/1900' OR lao.GoodThroughDate IS NULL) "
            });
            // The role and last-name expression goes to QueryHelper as a single entry, not as two.
            List<string> groupByColumnList = new List<string>(new string[] { 
                "lao.Role, p.LastName"
            });

            // The inner joins keep only officials who have a Person row and a role code that
            // matches a Choice in collection 'AO'.
            QueryHelper.Load(selectColumnList, @"FROM LocalAssociation AS la 
                                      INNER JOIN LocalAssociationOfficial AS lao ON la.ID = lao.LocalAssociationID 
                                      INNER JOIN Choice AS c ON lao.Role = c.Code AND c.Collection = 'AO' 
                                      INNER JOIN Person AS p ON lao.PersonID = p.ID "
                                      , whereClauseList, groupByColumnList);

            // Each call replaces DataSource with the result of a fresh query built from
            // QueryHelper's current text.
            this.DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

		private void AssociationPhonebookSubReportStart(object sender, EventArgs e)
		{
            this.LoadData();
		}
        private void InitializeReport()
        {
            // The shading style is set before any row formats, so the first detail row already
            // gets the right colour.
            RowBackgroundUtility.Style = RowBackgroundStyle.OddRow;
        }
        private void DetailFormat(object sender, EventArgs e)
        {
            // This runs once per detail row, so each call moves the alternating shade on by one.
            this.detail.BackColor = RowBackgroundUtility.GetBackColor();
        }

		#region ActiveReport Designer generated code
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		#region ActiveReport Designer generated code
        /// <summary>
        /// Each control gets BeginInit before its properties are set and EndInit after. Sections
        /// are added in print order, and the zero heights leave the header and footer bands empty.
        /// </summary>
        private void InitializeComponent() {
			ResourceManager resources = new ResourceManager(typeof(AssociationPhonebookSubR)); 
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.txtPersonFullName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtEvePhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDayPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtAddressL1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtAddressL2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtRoleTitle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPersonFullName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEvePhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDayPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddressL1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddressL2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRoleTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Height = 0F;
			this.pageHeader.Name = "pageHeader";
			// 
			// label1
			// 
			this.label1.Height = 0.2395833F;
			this.label1.HyperLink = null;
			this.label1.Left = 0F;
			this.label1.Name = "label1";
			this.label1.Style = "";
			this.label1.Text = "Local association Officials :";
			this.label1.Top = 0.01F;
			this.label1.Width = 3.26F;
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtPersonFullName,
            this.txtEvePhone,
            this.txtDayPhone,
            this.txtAddressL1,
            this.txtAddressL2,
            this.txtRoleTitle});
			this.detail.Height = 0.4270832F;
			this.detail.Name = "detail";
			// 
			// txtPersonFullName
			// 
			this.txtPersonFullName.DataField = "PersonFullName";
			this.txtPersonFullName.Height = 0.2F;
			this.txtPersonFullName.Left = 1.758F;
			this.txtPersonFullName.Name = "txtPersonFullName";
			this.txtPersonFullName.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
			this.txtPersonFullName.Text = "txtPersonFullName";
			this.txtPersonFullName.Top = 0F;
			this.txtPersonFullName.Width = 2.052F;
			// 
			// txtEvePhone
			// 
			this.txtEvePhone.DataField = "EvePhone";
			this.txtEvePhone.Height = 0.2F;
			this.txtEvePhone.Left = 3.875F;
			this.txtEvePhone.Name = "txtEvePhone";
			this.txtEvePhone.Text = "txtEvePhone";
			this.txtEvePhone.Top = 0F;
			this.txtEvePhone.Width = 1.974F;
			// 
			// txtDayPhone
			// 
			this.txtDayPhone.DataField = "DayPhone";
			this.txtDayPhone.Height = 0.2F;
			this.txtDayPhone.Left = 3.875F;
			this.txtDayPhone.Name = "txtDayPhone";
			this.txtDayPhone.Text = "txtDayPhone";
			this.txtDayPhone.Top = 0.208F;
			this.txtDayPhone.Width = 1.974F;
			// 
			// txtAddressL1
			// 
			this.txtAddressL1.DataField = "AddressL1";
			this.txtAddressL1.Height = 0.2F;
			this.txtAddressL1.Left = 5.929F;
			this.txtAddressL1.Name = "txtAddressL1";
			this.txtAddressL1.Text = "txtAddressL1";
			this.txtAddressL1.Top = 0F;
			this.txtAddressL1.Width = 2F;
			// 
			// txtAddressL2
			// 
			this.txtAddressL2.DataField = "AddressL2";
			this.txtAddressL2.Height = 0.2F;
			this.txtAddressL2.Left = 5.929F;
			this.txtAddressL2.Name = "txtAddressL2";
			this.txtAddressL2.Text = "txtAddressL2";
			this.txtAddressL2.Top = 0.21F;
			this.txtAddressL2.Width = 2F;
			// 
			// txtRoleTitle
			// 
			this.txtRoleTitle.DataField = "RoleTitle";
			this.txtRoleTitle.Height = 0.2F;
			this.txtRoleTitle.Left = 0.375F;
			this.txtRoleTitle.Name = "txtRoleTitle";
			this.txtRoleTitle.Text = "txtRoleTitle";
			this.txtRoleTitle.Top = 0F;
			this.txtRoleTitle.Width = 1.312F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// reportHeader1
			// 
			this.reportHeader1.Height = 0F;
			this.reportHeader1.Name = "reportHeader1";
			// 
			// reportFooter1
			// 
			this.reportFooter1.Height = 0F;
			this.reportFooter1.Name = "reportFooter1";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1});
			this.groupHeader1.DataField = "la.ID";
			this.groupHeader1.Name = "groupHeader1";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// AssociationPhonebookSubR
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.999917F;
			this.Sections.Add(this.reportHeader1);
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.Sections.Add(this.reportFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPersonFullName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEvePhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDayPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddressL1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddressL2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRoleTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion
		#endregion
    }
}
