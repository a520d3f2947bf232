/*
 * Prints the association letterhead as four centered lines in one detail band, from one query over
 * LocalAssociation. The parent report builds it with a connection string and calls LoadData before
 * the band that holds it prints. Each text box binds by DataField to a column alias in Query, so
 * renaming either side leaves that line blank.
 */
using System;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reports.Utilities;

namespace FENROVAN.WinLABS.Reports
{
    /// <summary>
    /// The association's letterhead at the top of letters and forms: its name, address, city line,
    /// phone, fax and e-mail, centered, from the database's one LocalAssociation row.
    /// </summary>
    public class AssociationReportHeaderSubR : SubReportBase
    {
        // Empty parts come back as empty text, so a missing fax or e-mail leaves no label behind.
        private const string Query = @"SELECT la.AssociationName,
    LTRIM(RTRIM(CONCAT(la.Address1, CASE WHEN ISNULL(la.Address2, '') <> '' THEN ', ' + la.Address2 ELSE '' END))) AS AssociationAddress,
    dbo.fn_CityStateZipWithCountry(la.City, la.State, la.Zip, '') AS AssociationCityStateZip,
    LTRIM(RTRIM(CONCAT(CASE WHEN ISNULL(la.Phone, '') <> '' THEN 'Phone: ' + la.Phone ELSE '' END,
        CASE WHEN ISNULL(la.Fax, '') <> '' THEN '   Fax: ' + la.Fax ELSE '' END,
        CASE WHEN ISNULL(la.Email, '') <> '' THEN '   E-mail: ' + la.Email ELSE '' END))) AS AssociationContact
FROM LocalAssociation la";

        public AssociationReportHeaderSubR(string connectionString)
            : base(connectionString)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the letterhead; call it before the parent report prints the section that holds
        /// this subreport.
        /// </summary>
        public void LoadData()
        {
            // The query has no WHERE clause, so each LocalAssociation row would print its own
            // four-line block.
            LoadData(ParameterizedQuery.Load(ConnectionString, Query));
        }

        #region ActiveReports Designer generated code
        private Detail detail;
        private TextBox txtAssociationName;
        private TextBox txtAssociationAddress;
        private TextBox txtAssociationCityStateZip;
        private TextBox txtAssociationContact;

        /// <summary>
        /// The lines sit at tops 0, 0.2, 0.4 and 0.6 inches and are 0.2 high each, which fills the
        /// 0.8-inch band exactly. All of them span the 7.5-inch print width, so the text centers
        /// across the page.
        /// </summary>
        private void InitializeComponent()
        {
            this.detail = new Detail();
            this.txtAssociationName = new TextBox();
            this.txtAssociationAddress = new TextBox();
            this.txtAssociationCityStateZip = new TextBox();
            this.txtAssociationContact = new TextBox();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.txtAssociationName,
            this.txtAssociationAddress,
            this.txtAssociationCityStateZip,
            this.txtAssociationContact});
            this.detail.Height = 0.8F;
            this.detail.Name = "detail";
            // 
            // txtAssociationName
            // 
            this.txtAssociationName.DataField = "AssociationName";
            this.txtAssociationName.Height = 0.2F;
            this.txtAssociationName.Left = 0F;
            this.txtAssociationName.Name = "txtAssociationName";
            this.txtAssociationName.Style = "font-size: 12pt; font-weight: bold; text-align: center";
            this.txtAssociationName.Top = 0F;
            this.txtAssociationName.Width = 7.5F;
            // 
            // txtAssociationAddress
            // 
            this.txtAssociationAddress.DataField = "AssociationAddress";
            this.txtAssociationAddress.Height = 0.2F;
            this.txtAssociationAddress.Left = 0F;
            this.txtAssociationAddress.Name = "txtAssociationAddress";
            this.txtAssociationAddress.Style = "text-align: center";
            this.txtAssociationAddress.Top = 0.2F;
            this.txtAssociationAddress.Width = 7.5F;
            // 
            // txtAssociationCityStateZip
            // 
            this.txtAssociationCityStateZip.DataField = "AssociationCityStateZip";
            this.txtAssociationCityStateZip.Height = 0.2F;
            this.txtAssociationCityStateZip.Left = 0F;
            this.txtAssociationCityStateZip.Name = "txtAssociationCityStateZip";
            this.txtAssociationCityStateZip.Style = "text-align: center";
            this.txtAssociationCityStateZip.Top = 0.4F;
            this.txtAssociationCityStateZip.Width = 7.5F;
            // 
            // txtAssociationContact
            // 
            this.txtAssociationContact.DataField = "AssociationContact";
            this.txtAssociationContact.Height = 0.2F;
            this.txtAssociationContact.Left = 0F;
            this.txtAssociationContact.Name = "txtAssociationContact";
            this.txtAssociationContact.Style = "text-align: center";
            this.txtAssociationContact.Top = 0.6F;
            this.txtAssociationContact.Width = 7.5F;
            // 
            // AssociationReportHeaderSubR
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.detail);
        }
        #endregion
    }
}
