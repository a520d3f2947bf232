/*
 * Produces a landscape fax cover sheet for association award fulfillment. LoadData reads
 * LocalAssociation rows into DataSource and caches the first row's name, national ID prefix and
 * last communication date. In each Format event of the Approved, Shipped and Received group
 * footers, the matching designer SubReport control is given its subreport, which is then loaded
 * with those cached values. One filter object is shared by this report and all three subreports.
 * ValidateReport calls LoadData before validating, so the cached date is filled before the
 * validator reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.ReportValidator;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;

namespace FENROVAN.WinLABS.Reports.Association.Award
{
    [ReportInfo(RootCategory = "Association", ReportCategory = "Award", ReportName = "Natl Award Fulfillment", ReportPath = "FENROVAN.WinLABS.Reports.Association.Award.NatlAwardFulfillmentReport", Title = "National Award Fulfillment Status", SortOrder = 10, Status = ReportStatus.InProgress)]
    public partial class NatlAwardFulfillmentReport : ReportBase, IReportValidator
    {
        #region Class members

        /// <summary>
        /// Built once in the constructor and reused each time a footer formats. The designer leaves
        /// each SubReport control's Report null until the Format handlers assign these.
        /// </summary>
        private readonly NatlAwardFulfillmentApprovedSubR _natlAwardFulfillmentApprovedSubR;
        private readonly NatlAwardFulfillmentShippedSubR _natlAwardFulfillmentShippedSubR;
        private readonly NatlAwardFulfillmentReceivedSubR _natlAwardFulfillmentReceivedSubR;
        /// <summary>
        /// The same instance sits in ReportFilters and is handed to each subreport, so threshold
        /// changes made through it reach all three.
        /// </summary>
        private readonly NatlAwardFulfillmentFilter _reportFilter;

        /// <summary>
        /// These three fields are set only by LoadData from the first row. They stay null until a
        /// non-empty load happens, and _lastCommunication also stays null when that column is
        /// blank.
        /// </summary>
        private string _associationName;
        private string _nationalIdPrefix;
        private DateTime? _lastCommunication;

        #endregion Class memebers

        #region Constructor

        public NatlAwardFulfillmentReport(string connectionString)
        {
            InitializeComponent();

            ReportStart += NatlAwardFulfillmentReportStart;
            // This must come before the subreport constructors, because the field is still null
            // until this line runs.
            _reportFilter = new NatlAwardFulfillmentFilter();
            _natlAwardFulfillmentApprovedSubR = new NatlAwardFulfillmentApprovedSubR(connectionString, _reportFilter, Title);
            _natlAwardFulfillmentShippedSubR = new NatlAwardFulfillmentShippedSubR(connectionString, _reportFilter, Title);
            _natlAwardFulfillmentReceivedSubR = new NatlAwardFulfillmentReceivedSubR(connectionString, _reportFilter, Title);

            InitializeReport(connectionString);
        }


        #endregion Constructor

        #region Public functions

        /// <summary>
        /// LoadData runs first so _lastCommunication holds the first row's value when the validator
        /// gets it. As a side effect, it also replaces DataSource.
        /// </summary>
        public ValidationError ValidateReport()
        {
            var validator = new NatlAwardFulfillmentValidator();
            LoadData();

            return validator.Validate(ConnectionString, Title, _lastCommunication);
        }

        #endregion Public functions

        #region Private functions

        private void NatlAwardFulfillmentReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();
            // Landscape orientation gives 11 inches of paper width, enough for the 10.5-inch
            // PrintWidth set in the designer.
            LoadPageSettings(PageOrientation.Landscape, .25f, SupportedFonts.TimesNewRoman);
            LoadFooter(pageFooter);
        }

        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeLeagueFilter();
        }

        private void InitializeLeagueFilter()
        {
            // These defaults are set on the shared filter before it is added to ReportFilters, so
            // the subreports see them unless the filter is changed later.
            _reportFilter.MinimumApprovedDays = 10;
            _reportFilter.MinimumShippedDays = 30;
            _reportFilter.MinimumReceivedDays = 15;
            ReportFilters.Add(_reportFilter);
        }

        private void LoadData()
        {
            // A NULL Address1 or City makes that address line NULL. LEN of NULL is not greater
            // than 0, so a NULL phone or fax falls to ''. For example, name "Metro" with
            // ABCAssociationNo 12 and the other numbers 0 gives "Metro, ABC: 12".
            var columns = new List<string>
            {
                @"FORMAT(GETDATE(), 'MMM d, yyyy h:mmtt') CurrentDateAndTime",
                "LA.Id",
                "LA.AssociationName",
                @"CASE WHEN LA.Address1 IS NOT NULL THEN LA.Address1 + ISNULL(' ' + LA.Address2, '') END AssociationAddressL1",
                @"CASE WHEN LA.City IS NOT NULL THEN LA.City + ', ' + LA.State + ' ' + LA.Zip END AssociationAddressL2",
                "LA.Country",
                "CASE WHEN LEN(la.Phone) > 0 THEN 'Phone: '+ LA.Phone ELSE '' END Phone",
                "CASE WHEN LEN(LA.fax) > 0 THEN 'Fax: ' + LA.Fax ELSE '' END Fax",
                "CASE WHEN LA.Email IS NOT NULL THEN 'Email: ' + LA.Email ELSE '' END Email",
                @"LA.AssociationName + CASE WHEN LA.ABCAssociationNo <> 0 THEN ', ABC: ' + CONVERT(VARCHAR, LA.ABCAssociationNo) ELSE '' END + CASE WHEN LA.WIBCAssociationNo <> 0 THEN ', WIBC: ' + CONVERT(VARCHAR, LA.WIBCAssociationNo) ELSE '' END + CASE WHEN LA.YABAAssociationNo <> 0 THEN ', YABA: ' + CONVERT(VARCHAR, LA.YABAAssociationNo) ELSE '' END LocalAssociationNameNumber",
                "LA.NationalIDPrefix",
                "LA.LastCommunication"
            };

            const string from = "FROM LocalAssociation LA";

            QueryHelper.Load(columns, from);
            DataTable dt = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());

            // Only row 0 feeds the cached fields. A null or empty table leaves their earlier
            // values in place, because nothing resets them.
            if (dt != null && dt.Rows.Count > 0)
            {
                _associationName = dt.Rows[0]["AssociationName"].ToString();
                _nationalIdPrefix = dt.Rows[0]["NationalIDPrefix"].ToString();
                if (dt.Rows[0]["LastCommunication"] != null && !string.IsNullOrWhiteSpace(dt.Rows[0]["LastCommunication"].ToString()))
                {
                    // DateTime.Parse reads the value's string form using the current culture.
                    _lastCommunication = DateTime.Parse(dt.Rows[0]["LastCommunication"].ToString());
                }
            }

            // The table is assigned even when it is null or empty.
            DataSource = dt;
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
        }

        private void LoadSortOptions()
        {
            // This is a single entry whose key is an empty string.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>> 
            {
                new KeyValuePair<string, string>(string.Empty, "Days Since Transmitted")
            };
        }

        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _reportFilter.GetSelectionCriteriaDisplayList();
        }

        private void GfApprovedFormat(object sender, EventArgs e)
        {
            // The assignment and load repeat on every format of this footer. Only the Approved
            // subreport also receives the national ID prefix.
            natlAwardFulfillmentApprovedSubR.Report = _natlAwardFulfillmentApprovedSubR;
            _natlAwardFulfillmentApprovedSubR.LoadData(_associationName, _nationalIdPrefix, _lastCommunication);
        }

        private void GfShippedFormat(object sender, EventArgs e)
        {
            natlAwardFulfillmentShippedSubR.Report = _natlAwardFulfillmentShippedSubR;
            _natlAwardFulfillmentShippedSubR.LoadData(_associationName, _lastCommunication);
        }

        private void GfReceivedFormat(object sender, EventArgs e)
        {
            natlAwardFulfillmentReceivedSubR.Report = _natlAwardFulfillmentReceivedSubR;
            _natlAwardFulfillmentReceivedSubR.LoadData(_associationName, _lastCommunication);
        }

        #endregion Private functions
    }
}
