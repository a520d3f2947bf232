/*
 * Shows a person's roles as a subreport table with organization, center and role columns. SetData
 * clears the row cursor, loads the person's roles from the role service, filters them and passes
 * the list to LoadData. Each FetchData event then copies the next role into fields, and
 * DetailFormat writes those fields into the detail text boxes. SetData must run before the report
 * runs, because FetchData reads the list it builds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Reporting.Common.Data;

namespace FENROVAN.WinLABS.Reports
{
    public class BowlerProfileRolesReport : SubReportBase
    {
        #region constants
        /// <summary>
        /// Role code that is dropped unless the caller asks to show inactive league bowler roles.
        /// </summary>
        private const string InactiveLeaugeBowler = "ZZ";
        #endregion

        #region local variables
        private readonly IRoleReportService _roleService;
        private List<IRole> _roles;
        /// <summary>
        /// Index of the next role FetchData copies; SetData resets it to 0.
        /// </summary>
        private int _row;
        private string _organizationName;
        private string _roleName;
        private string _centerName;
        #endregion

        #region report controls
        private Detail detail;
        private GroupHeader groupHeader1;
        private TextBox textBox9;
        private TextBox textBox1;
        private GroupFooter groupFooter1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox txtOrganization;
        private TextBox txtCenter;
        private TextBox txtRole;
        private Line line2;
        private Line line3;
        private CrossSectionLine crossSectionLine1;
        private CrossSectionLine crossSectionLine2;
        private CrossSectionLine crossSectionLine3;
        private Line line1;
        private CrossSectionLine crossSectionLine10;
        #endregion

        public BowlerProfileRolesReport(string connectionString, IRoleReportService roleService) : base(connectionString)
        {
            _roleService = roleService;
            InitializeComponent();
        }

        public void SetData(long personId, short? bowlingYear, bool showInactiveLeagueBowlerRoles)
        {
            ResetLocalVariables();
            _roles = _roleService.GetByPersonId(personId);
            if (_roles.Count > 0)
            {
                // A role is kept only if its code is not "ZZ" or the flag is set, and
                // IsEffectiveRole accepts it for the bowling year; a "ZZ" role with the flag false
                // is dropped without calling IsEffectiveRole.
                _roles = _roles.Where(x => (!x.RoleCode.Equals(InactiveLeaugeBowler) || showInactiveLeagueBowlerRoles)  
                    && _roleService.IsEffectiveRole(x, bowlingYear)).ToList();
                LoadData(_roles);
            }
            else
            {
                LoadData(_roles);
            }
        }

        private void ResetLocalVariables()
        {
            _row = 0;
            _organizationName = string.Empty;
            _roleName = string.Empty;
            _centerName = string.Empty;
        }

        private void BowlerProfileRolesReportFetchData(object sender, SectionReport.FetchEventArgs args)
        {
            // Once _row reaches the list count, nothing is copied and the fields keep their
            // previous values.
            if (_roles != null && _roles.Count > _row)
            {
                var role = _roles[_row];
                _organizationName = role.OrganizationName;
                _roleName = role.RoleName;
                // Only roles that implement ICenterContactRole have a center name; all other roles
                // get an empty center cell.
                _centerName = (role as ICenterContactRole)?.CenterName ?? string.Empty;
                _row++;
            }
        }

        private void DetailFormat(object sender, EventArgs e)
        {
            txtOrganization.Text = _organizationName;
            txtCenter.Text = _centerName;
            txtRole.Text = _roleName;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The cross-section lines at 0.02, 2.687, 5.312 and 7.75 line up with the left edges of
        /// the three columns and the table's right edge.
        /// </summary>
        private void InitializeComponent()
        {
            SqlDBDataSource sqlDBDataSource = new SqlDBDataSource();
            detail = new Detail();
            txtOrganization = new TextBox();
            txtCenter = new TextBox();
            txtRole = new TextBox();
            line2 = new Line();
            groupHeader1 = new GroupHeader();
            textBox9 = new TextBox();
            textBox1 = new TextBox();
            textBox2 = new TextBox();
            textBox3 = new TextBox();
            line3 = new Line();
            crossSectionLine1 = new CrossSectionLine();
            crossSectionLine2 = new CrossSectionLine();
            crossSectionLine3 = new CrossSectionLine();
            crossSectionLine10 = new CrossSectionLine();
            groupFooter1 = new GroupFooter();
            line1 = new Line();
            ((System.ComponentModel.ISupportInitialize)txtOrganization).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCenter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRole).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // detail
            // 
            detail.Controls.AddRange(new ARControl[] { txtOrganization, txtCenter, txtRole, line2 });
            detail.Height = 0.1871666f;
            detail.KeepTogether = true;
            detail.Name = "detail";
            detail.Format += DetailFormat;
            // 
            // txtOrganization
            // 
            txtOrganization.CanGrow = false;
            txtOrganization.DataField = "";
            txtOrganization.DistinctField = "";
            txtOrganization.Height = 0.187f;
            txtOrganization.Left = 0.02f;
            txtOrganization.Name = "txtOrganization";
            txtOrganization.Padding = new PaddingEx(3, 0, 0, 0);
            txtOrganization.Style = "color: Black; font-weight: normal; text-align: left; white-space: inherit; ddo-wrap-mode: inherit";
            txtOrganization.SummaryGroup = "";
            txtOrganization.Text = "Organization";
            txtOrganization.Top = 0f;
            txtOrganization.Width = 2.667f;
            // 
            // txtCenter
            // 
            txtCenter.CanGrow = false;
            txtCenter.DataField = "";
            txtCenter.DistinctField = "";
            txtCenter.Height = 0.187f;
            txtCenter.Left = 2.687f;
            txtCenter.Name = "txtCenter";
            txtCenter.Padding = new PaddingEx(3, 0, 0, 0);
            txtCenter.Style = "color: Black; font-weight: normal; text-align: left; white-space: inherit; ddo-wrap-mode: inherit";
            txtCenter.SummaryGroup = "";
            txtCenter.Text = "Center";
            txtCenter.Top = 0f;
            txtCenter.Width = 2.625f;
            // 
            // txtRole
            // 
            txtRole.CanGrow = false;
            txtRole.DataField = "";
            txtRole.DistinctField = "";
            txtRole.Height = 0.187f;
            txtRole.Left = 5.312f;
            txtRole.Name = "txtRole";
            txtRole.Padding = new PaddingEx(3, 0, 0, 0);
            txtRole.Style = "color: Black; font-weight: normal; text-align: left; white-space: inherit; ddo-wrap-mode: inherit";
            txtRole.SummaryGroup = "";
            txtRole.Text = "Role";
            txtRole.Top = 0f;
            txtRole.Width = 2.438f;
            // 
            // line2
            // 
            line2.Height = 4.470348E-08f;
            line2.Left = 0.02f;
            line2.LineWeight = 1f;
            line2.Name = "line2";
            line2.Top = 0f;
            line2.Width = 7.73f;
            line2.X1 = 0.02f;
            line2.X2 = 7.75f;
            line2.Y1 = 4.470348E-08f;
            line2.Y2 = 0f;
            // 
            // groupHeader1
            // 
            groupHeader1.Controls.AddRange(new ARControl[] { textBox9, textBox1, textBox2, textBox3, line3, crossSectionLine1, crossSectionLine2, crossSectionLine3, crossSectionLine10 });
            groupHeader1.GroupKeepTogether = GroupKeepTogether.All;
            groupHeader1.Height = 0.4273334f;
            groupHeader1.KeepTogether = true;
            groupHeader1.Name = "groupHeader1";
            // 
            // textBox9
            // 
            textBox9.Height = 0.2f;
            textBox9.Left = 0.02f;
            textBox9.Name = "textBox9";
            textBox9.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            textBox9.Text = "Organization";
            textBox9.Top = 0.23f;
            textBox9.Width = 2.667f;
            // 
            // textBox1
            // 
            textBox1.Height = 0.2f;
            textBox1.Left = 2.687f;
            textBox1.Name = "textBox1";
            textBox1.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            textBox1.Text = "Center";
            textBox1.Top = 0.23f;
            textBox1.Width = 2.625f;
            // 
            // textBox2
            // 
            textBox2.DataField = "";
            textBox2.DistinctField = "";
            textBox2.Height = 0.2f;
            textBox2.Left = 5.312f;
            textBox2.Name = "textBox2";
            textBox2.Style = "background-color: WhiteSmoke; color: Black; font-weight: bold; text-align: center";
            textBox2.SummaryGroup = "";
            textBox2.Text = "Role";
            textBox2.Top = 0.23f;
            textBox2.Width = 2.438f;
            // 
            // textBox3
            // 
            textBox3.Height = 0.187f;
            textBox3.Left = 0.02f;
            textBox3.Name = "textBox3";
            textBox3.Style = "color: Black; font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            textBox3.Text = "Roles";
            textBox3.Top = 0f;
            textBox3.Width = 1.437f;
            // 
            // line3
            // 
            line3.Height = 0f;
            line3.Left = 0.02f;
            line3.LineWeight = 1f;
            line3.Name = "line3";
            line3.Top = 0.23f;
            line3.Width = 7.73f;
            line3.X1 = 0.02f;
            line3.X2 = 7.75f;
            line3.Y1 = 0.23f;
            line3.Y2 = 0.23f;
            // 
            // crossSectionLine1
            // 
            crossSectionLine1.Bottom = 0f;
            crossSectionLine1.Left = 0.02f;
            crossSectionLine1.LineWeight = 1f;
            crossSectionLine1.Name = "crossSectionLine1";
            crossSectionLine1.Top = 0.25f;
            // 
            // crossSectionLine2
            // 
            crossSectionLine2.Bottom = 0f;
            crossSectionLine2.Left = 2.687f;
            crossSectionLine2.LineWeight = 1f;
            crossSectionLine2.Name = "crossSectionLine2";
            crossSectionLine2.Top = 0.25f;
            // 
            // crossSectionLine3
            // 
            crossSectionLine3.Bottom = 0f;
            crossSectionLine3.Left = 5.312f;
            crossSectionLine3.LineWeight = 1f;
            crossSectionLine3.Name = "crossSectionLine3";
            crossSectionLine3.Top = 0.25f;
            // 
            // crossSectionLine10
            // 
            crossSectionLine10.Bottom = 0f;
            crossSectionLine10.Left = 7.75f;
            crossSectionLine10.LineWeight = 1f;
            crossSectionLine10.Name = "crossSectionLine10";
            crossSectionLine10.Top = 0.25f;
            // 
            // groupFooter1
            // 
            groupFooter1.Controls.AddRange(new ARControl[] { line1 });
            groupFooter1.Height = 0f;
            groupFooter1.Name = "groupFooter1";
            // 
            // line1
            // 
            line1.Height = 7.450581E-09f;
            line1.Left = 0.02f;
            line1.LineWeight = 1f;
            line1.Name = "line1";
            line1.Top = 0f;
            line1.Width = 7.73f;
            line1.X1 = 0.02f;
            line1.X2 = 7.75f;
            line1.Y1 = 0f;
            line1.Y2 = 7.450581E-09f;
            // 
            // BowlerProfileRolesReport
            // 
            MasterReport = false;
            sqlDBDataSource.ConnectionString = "data source=reportserver.example;initial catalog=ReportsDb;integrated security=SSPI;persist security info=False;user id=\"\"";
            sqlDBDataSource.SQL = "";
            DataSource = sqlDBDataSource;
            PageSettings.PaperHeight = 11f;
            PageSettings.PaperWidth = 8.5f;
            PrintWidth = 7.8f;
            Sections.Add(groupHeader1);
            Sections.Add(detail);
            Sections.Add(groupFooter1);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            FetchData += BowlerProfileRolesReportFetchData;
            ((System.ComponentModel.ISupportInitialize)txtOrganization).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCenter).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRole).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
