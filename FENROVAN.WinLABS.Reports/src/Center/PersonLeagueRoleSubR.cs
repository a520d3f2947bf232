/*
 * Lists the officers of one league session, one 0.2-inch line each, for a parent report to place
 * beside that session's row. The parent creates it with a connection string and calls LoadData
 * with the session ID before printing. The four text boxes bind by DataField to the aliases in
 * Query.
 */
using System;
using System.Data.SqlClient;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reports.Utilities;

namespace FENROVAN.WinLABS.Reports.Center
{
    /// <summary>
    /// The officers of one league session beside its row in League Contacts By Center: role,
    /// name and phone numbers, one officer a line.
    /// </summary>
    public class PersonLeagueRoleSubR : SubReportBase
    {
        // Role names come from the 'LO' choices (league officers), as in the association
        // phonebook; the phones carry the same Day:/Eve: prefixes.
        private const string Query = @"SELECT ISNULL(ch.Name, o.Role) AS RoleName,
    dbo.fn_FirstNameFirst(p.FirstName, p.MiddleInit, p.LastName, p.Lineage) AS PersonName,
    CASE WHEN LEN(LTRIM(RTRIM(ISNULL(p.DaytimePhone, '')))) > 0 THEN 'Day:' + p.DaytimePhone ELSE '' END AS DayPhone,
    CASE WHEN LEN(LTRIM(RTRIM(ISNULL(p.EveningPhone, '')))) > 0 THEN 'Eve:' + p.EveningPhone ELSE '' END AS EvePhone
FROM OBOfficer o
    INNER JOIN Person p ON p.ID = o.PersonID
    LEFT JOIN Choice ch ON ch.Code = o.Role AND ch.Collection = 'LO'
WHERE o.OBSessionID = @OBSessionID
ORDER BY o.Role, p.LastName, p.FirstName";

        public PersonLeagueRoleSubR(string connectionString)
            : base(connectionString)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the officers of the league session with this ID.
        /// </summary>
        public void LoadData(long leagueId)
        {
            // An officer whose Role has no 'LO' choice still prints, showing the raw role code.
            // One whose PersonID matches no Person row is dropped by the inner join.
            LoadData(ParameterizedQuery.Load(ConnectionString, Query, new SqlParameter("@OBSessionID", leagueId)));
        }

        #region ActiveReports Designer generated code
        private Detail detail;
        private TextBox txtRoleName;
        private TextBox txtPersonName;
        private TextBox txtDayPhone;
        private TextBox txtEvePhone;

        /// <summary>
        /// The columns run edge to edge at 0–1.1, 1.1–2.7, 2.7–3.75 and 3.75–4.8 inches, inside the
        /// 4.857-inch print width.
        /// </summary>
        private void InitializeComponent()
        {
            this.detail = new Detail();
            this.txtRoleName = new TextBox();
            this.txtPersonName = new TextBox();
            this.txtDayPhone = new TextBox();
            this.txtEvePhone = new TextBox();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.txtRoleName,
            this.txtPersonName,
            this.txtDayPhone,
            this.txtEvePhone});
            this.detail.Height = 0.2F;
            this.detail.Name = "detail";
            // 
            // txtRoleName
            // 
            this.txtRoleName.DataField = "RoleName";
            this.txtRoleName.Height = 0.2F;
            this.txtRoleName.Left = 0F;
            this.txtRoleName.Name = "txtRoleName";
            this.txtRoleName.Top = 0F;
            this.txtRoleName.Width = 1.1F;
            // 
            // txtPersonName
            // 
            this.txtPersonName.DataField = "PersonName";
            this.txtPersonName.Height = 0.2F;
            this.txtPersonName.Left = 1.1F;
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.Top = 0F;
            this.txtPersonName.Width = 1.6F;
            // 
            // txtDayPhone
            // 
            this.txtDayPhone.DataField = "DayPhone";
            this.txtDayPhone.Height = 0.2F;
            this.txtDayPhone.Left = 2.7F;
            this.txtDayPhone.Name = "txtDayPhone";
            this.txtDayPhone.Top = 0F;
            this.txtDayPhone.Width = 1.05F;
            // 
            // txtEvePhone
            // 
            this.txtEvePhone.DataField = "EvePhone";
            this.txtEvePhone.Height = 0.2F;
            this.txtEvePhone.Left = 3.75F;
            this.txtEvePhone.Name = "txtEvePhone";
            this.txtEvePhone.Top = 0F;
            this.txtEvePhone.Width = 1.05F;
            // 
            // PersonLeagueRoleSubR
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 4.857F;
            this.Sections.Add(this.detail);
        }
        #endregion
    }
}
