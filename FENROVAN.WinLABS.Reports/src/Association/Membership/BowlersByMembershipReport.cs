/*
 * Builds a landscape report that lists bowlers under each membership product, with a count per
 * product and a grand total. The constructor lays out the controls, wires ReportStart, creates the
 * membership filter and then sets the connection string, options, sort and filter registration. At
 * ReportStart the per-run state is reset, the selection criteria and page settings are applied,
 * and a SQL query built from the filter is run to set DataSource. While rendering, FetchData keeps
 * the current product name, the group header turns it into a format template, and the group footer
 * fills that template with the hidden per-group count.
 */
using System;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Reports.Association.Membership
{
    using System;
    using System.Collections.Generic;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;
    
    using FENROVAN.WinLABS.Reporting.Common;
    using FENROVAN.WinLABS.Reporting.Common.Filters;
    using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
    using FENROVAN.WinLABS.Reports.Entities;

    /// <summary>
    /// Summary description for BowlersByMembershipReport. 
    /// </summary>
    [ReportInfoAttribute(
        RootCategory = "Association",
        ReportCategory = "Membership",
        ReportName = "Bowlers By Membership",
        ReportPath = "FENROVAN.WinLABS.Reports.Association.Membership.BowlersByMembershipReport",
        Title = "Bowlers By Membership Report",
        SortOrder = 2,
        Status = ReportStatus.Active)
    ]
    public partial class BowlersByMembershipReport : ReportBase
    {
        #region User Defined Local Variables

        /// <summary>
        /// Configured in InitializeMembershipSoldFilter and registered in ReportFilters; at
        /// ReportStart it supplies both the selection-criteria text and the WHERE filters.
        /// </summary>
        private readonly MembershipSoldFilter _membershipSoldFilter;

        /// <summary>
        /// Product name of the most recently fetched row; GroupHeader1Format reads it.
        /// </summary>
        private string _membershipProductName;
        /// <summary>
        /// Composite format string that still holds one "{0}" slot, which GroupFooter1Format fills
        /// with the group count.
        /// </summary>
        private string _productNameAndTotal;

        #endregion User Defined Local Variables


        public BowlersByMembershipReport(string connectionString)
        {
            InitializeComponent();

            //Constructors must call InitializeComponents and InitializeReport           
            this.ReportStart += BowlersByMembershipReportStart;

            // Must be created before InitializeReport, because InitializeMembershipSoldFilter sets
            // properties on this instance.
            _membershipSoldFilter = new MembershipSoldFilter();

            InitializeReport(connectionString);
        }

        private void BowlersByMembershipReportStart(object sender, EventArgs e)
        {
            // Clears the state kept between events, so running the same report object again does
            // not start with the last product's name.
            InitializeLocalVariables();

            GetSelectionCriteriaDisplay();

            LoadPageSettings(PageOrientation.Landscape, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(reportHeader1);

            LoadData();

            LoadFooter(pageFooter, 0f); 
        }

        private void InitializeLocalVariables()
        {
            _membershipProductName = string.Empty;
            _productNameAndTotal = string.Empty;          
        }

        private void GetSelectionCriteriaDisplay()
        {
            List<string> selectionCriteriaDisplayList = _membershipSoldFilter.GetSelectionCriteriaDisplayList();

            ReportOption.SelectionCriteriaDisplayList = selectionCriteriaDisplayList;
        }

        private void LoadData()
        {
            // MembershipProductName is also groupHeader1's DataField and is null when mp.Name is
            // null; for example, owner "State" and product "Adult" give "(State) Adult".
            // BowlerNumber joins prefix 12 and suffix 345 as "12-345", or is empty if either is
            // null. AgeAsOf is placed directly into the SQL text.
            List<string> columns = new List<string>
            {
                "CASE WHEN mp.Name IS NOT NULL THEN '(' + ch.Name + ') ' + mp.Name END as MembershipProductName",
                "mp.ID",
                "bm.PersonID",
                "CASE WHEN p.LastName IS NOT NULL THEN p.LastName  + ', ' + p.FirstName+' '+ISNULL(p.MiddleInit, '') + ' '+ ISNULL(p.Lineage, '') END as BowlerFullName",
                "CASE WHEN P.NationalIDPrefix IS NOT NULL AND P.NationalIDSuffix IS NOT NULL THEN CONVERT(varchar(10), P.NationalIDPrefix)+ '-' + CONVERT(varchar(10), P.NationalIDSuffix) ELSE '' END as BowlerNumber",
                "p.Address1 + ' ' + ISNULL(p.Address2, '') as BowlerAddress",
                "p.City + ', ' + p.State as BowlerCityState",
                "p.Zip",
                "p.EveningPhone",
                "CASE WHEN P.Gender = 'M' THEN 'Male' WHEN P.Gender = 'F' THEN 'Female' ELSE '' END as BowlerGender",
                string.Format("dbo.fn_GetAge(p.BirthDate, '{0}') as Age ", this.AgeAsOf),
            };

            // Inner joins drop any membership that has no person row or no owner row in the 'MC'
            // Choice collection.
            string tableNames = @"FROM MembershipProduct as mp 
                            INNER JOIN BowlerMembership as bm ON mp.ID = bm.MembershipProductID
                            INNER JOIN Person as p ON bm.PersonID = p.ID
                            INNER JOIN Choice ch ON (ch.Code = mp.ProductOwner AND ch.Collection = 'MC')";

            List<string> filters = _membershipSoldFilter.GetFilterList();

            // The only sort key orders rows by owner, product name and ID before bowler name, so
            // each product's rows come together and the MembershipProductName grouping stays
            // contiguous.
            List<string> orderByColumns = new List<string> { ReportOption.SortOption.Key };
            ReportOption.SortOption = ReportOption.SortOption;

            QueryHelper.Load(columns, tableNames, filters, orderByColumns);

            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
                      
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeMembershipSoldFilter();
            
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.EnableSelectionCriteria = true;
            ReportOption.ShowSelectionCriteria = true;
        }

        private void LoadSortOptions()
        {
            // Key is the SQL ORDER BY column list and Value is the text shown to the user.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>
                   (
                    "mp.ProductOwner, mp.Name, mp.ID, p.LastName, p.FirstName, p.MiddleInit, p.NationalIDPrefix, p.NationalIDSuffix", "Sponsor, Product, Bowler Name"
                   ),
            };
        }

        private void InitializeMembershipSoldFilter()
        {

            _membershipSoldFilter.ShowOneProduct = true;
            _membershipSoldFilter.ShowIncludeMembership = true;
            _membershipSoldFilter.IncludesMembershipIn = true;

            // Registering the filter adds it to the report's filter set.
            ReportFilters.Add(_membershipSoldFilter);
        }

        #region ReportEvents

        private void BowlersByMembershipReportFetchData(object sender, FetchEventArgs args)
        {
            // The field is read only when RowCount is positive; otherwise the previous name is
            // kept.
            if (RowCount > 0) 
            {
                _membershipProductName = Fields["MembershipProductName"].Value.ObjectToString();
            }
        }

        private void GroupHeader1Format(object sender, EventArgs e)
        {
            // "{0}" is added after string.Format runs, so it survives as a literal, e.g. "Total
            // bowlers who purchased (State) Adult: {0}".
            _productNameAndTotal = string.Format("Total bowlers who purchased {0}", _membershipProductName) + ": {0}";            
        }

        private void GroupFooter1Format(object sender, EventArgs e)
        {
            // txtPersonID is hidden and counts PersonID within each groupHeader1 group, so a Text
            // of "14" gives "...: 14".
            var count = txtPersonID.Text;
            txtProductNameAndTotal.Text = string.Format(_productNameAndTotal, count);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion ReportEvents
    }
}
