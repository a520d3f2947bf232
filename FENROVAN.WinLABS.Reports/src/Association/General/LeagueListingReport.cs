/*
 * Builds and runs a landscape listing of league sessions. The constructor sets up the league
 * filter and sort choices; when the report starts, it resets the senior counter, records the
 * selection criteria, applies page settings, header and footer, and loads rows with SQL built from
 * a select list, fixed joins, the filter's conditions and the chosen sort key. Each detail row is
 * then formatted in detail_Format, which fills the senior flag, center text and sanction number
 * and counts senior leagues in _seniorCount. reportFooter_Format prints that count after all rows.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reports.FiltersData;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;

namespace FENROVAN.WinLABS.Reports.Association.General
{
    /// <summary>
    /// Summary description for LeagueListingReport.
    /// </summary>
    [ReportInfo(RootCategory = "Association"
        , ReportCategory = "General"
        , ReportName = "League Listing"
        , ReportPath = "FENROVAN.WinLABS.Reports.Association.General.LeagueListingReport"
        , Title = "League Listing"
        , SortOrder = 3
        , Status = ReportStatus.Active)
    ]
    public partial class LeagueListingReport : ReportBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LeagueListingReport(string connectionString, ILeagueFilterQueryService filterQueryService)
        {
            InitializeComponent();
            ReportStart += LeagueListingReportReportStart;
            // The filter must exist before InitializeReport, because InitializeLeagueFilter
            // configures it and adds it to ReportFilters.
            _leagueFilter = new LeagueFilter(LeagueFilterMode.All, LeagueFilterMode.All);
            _leagueFilterQueryService = filterQueryService;
            InitializeReport(connectionString);
        }

        #region InitializeReport

        private readonly Reports.FiltersData.ILeagueFilterQueryService _leagueFilterQueryService;
        private readonly LeagueFilter _leagueFilter;

        #region report event handlers

        private void LeagueListingReportReportStart(object sender, EventArgs e)
        {
            // The count is built up by detail_Format, so it is reset here; otherwise a second run
            // would add to the first run's total.
            _seniorCount = 0;
            GetSelectionCriteriaDisplay();
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape, 0.25f, Entities.SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(reportHeader);
            // The query is built at report start, so it reads the filter and sort settings as they
            // are now, not as they were when the report was constructed.
            LoadData();
            LoadFooter(pageFooter, 0f);
        }

        #endregion

        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeLeagueFilter();
        }

        private void InitializeLeagueFilter()
        {
            // hide filter options not supported by the report.
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;

            // Add the non-query specfic filter options
            ReportFilters.Add(_leagueFilter);
        }

        #endregion

        private void LoadData()
        {
            #region -- build query

            #region Select

            // The aliases CenterName, CenterAbbrev, SessionName, Bowlers and Seniors, and the
            // SanctionNo column, are the names that the designer fields and detail_Format read;
            // renaming one breaks that binding.
            var selectList = new List<string>
            {
                 "s.CenterID as CenterID"
                ,"c.Name as CenterName"
                ,"c.YearbookAbbrev as CenterAbbrev"
                ,"s.ID"
                ,"s.SanctionNo"
                ,"s.DOWBowls"
                ,"ob.Name as SessionName"
                ,"s.YearbookAbbrev"
                ,"s.MixType"
                ,"lt.Name as MixTypeName"
                ,"s.Season"
                ,"s.ScheduleBegins"
                ,"s.ScheduleEnds"
                ,"s.TimeBowls"
                ,"s.Teams"
                ,"pc.ParticipantCount as Bowlers"
                ,"s.Seniors"
            };

            #endregion Select

            #region FromClause

            // The inner joins drop sessions whose organized-bowling record is not type 'L' or
            // whose MixType has no 'LT' choice. The left joins keep sessions that have no center
            // or no participant-count row, and leave those columns null.
            const string fromClause = "FROM OBSession s "
                                      + "INNER JOIN OrganizedBowling ob ON s.OrganizedBowlingID = ob.ID AND ob.OBType = 'L' "
                                      + "LEFT JOIN Center c ON s.CenterID = c.ID "
                                      + "INNER JOIN Choice lt ON s.MixType = lt.Code AND lt.Collection = 'LT' "
                                      + "LEFT JOIN dbo.vw_OBSessionParticipantCount pc ON s.ID = pc.ObSessionID";

            #endregion FromClause

            #region WhereClause

            List<string> whereClauseList = _leagueFilter.GetFilterList(true, false);

            // ActiveOnly adds "pc.Active = 1" and InactiveOnly adds "pc.Active = 0"; with neither
            // set, nothing is added. Because pc is left-joined, a session with no count row has a
            // null pc.Active and is excluded by either condition.
            if (_leagueFilter.ActiveOnly || _leagueFilter.InactiveOnly) //add criteria to filter by Active/Inactive only
                whereClauseList.Add($"pc.Active = {(_leagueFilter.ActiveOnly ? "1" : "0")}");

            #endregion WhereClause

            #region Sort

            // Holds the Key of the chosen option, which is an ORDER BY fragment such as "ob.Name,
            // s.SanctionNo".
            var sortList = new List<string>
            {
                ReportOption.SortOption.Key
            };

            #endregion Sort

            QueryHelper.Load(selectList
                            , fromClause
                            , whereClauseList
                            , sortList
                            , null
                            , false
                            , null);

            #endregion -- build query
            // QueryHelper.ToString returns the SQL assembled by the Load call above.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            // This only enables the option; detail_Format shades a row only when ShadeRows is also
            // set.
            ReportOption.ShowShadeRows = true;
        }

        private void LoadSortOptions()
        {
            // Each key is an ORDER BY fragment that LoadData passes on, and each value is the
            // label shown to the user.
            ReportOption.SortOptions =
                new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("ob.Name, s.SanctionNo", "League Name, Number"),
                    new KeyValuePair<string, string>("s.SanctionNo", "Number")
                };
        }

        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _leagueFilter.GetSelectionCriteriaDisplayList(true);
        }

        #region Event handlers

        private void detail_Format(object sender, EventArgs e)
        {
            if (ReportOption.ShowShadeRows && ReportOption.ShadeRows)
                detail.BackColor = RowBackgroundUtility.GetBackColor(ReportOption.ShadeRowsCount);

            #region Set selected records indicator
            string selectedString = string.Empty;
            // A senior league shows "Y" and increments _seniorCount once per detail row; any other
            // league shows a blank.
            bool seniors = Convert.ToBoolean(Fields["Seniors"].Value);
            
            if (seniors)
            {
                selectedString = "Y";
                _seniorCount++;
            }

            textBoxSeniors.Text = selectedString;
            #endregion

            #region Set values

            //Format Bowl Center Name and Abbreviation
            txtCenterNameAbbrev1.Text = Fields["CenterName"].Value + string.Format(Fields["CenterAbbrev"].Value != null ? " ({0})" : "", Fields["CenterAbbrev"].Value);

            //Format Sanction No
            long dSanctionNo = 0;
            // The field is cleared first, so a null, DBNull, zero or negative number shows blank
            // instead of the previous row's text; for example, 12345 shows "12345" and 0 shows "".
            txtSanctionNo1.Text = "";
            if (Fields["SanctionNo"].Value != null && Fields["SanctionNo"].Value != DBNull.Value)
            {
                dSanctionNo = Convert.ToInt64(Fields["SanctionNo"].Value);
                txtSanctionNo1.Text = dSanctionNo > 0 ? dSanctionNo.ToString() : "";
            }

            #endregion
        }

        #endregion

        /// <summary>
        /// Shared state: reset in LeagueListingReportReportStart, incremented in detail_Format, and
        /// printed in reportFooter_Format.
        /// </summary>
        int _seniorCount;

        private void reportFooter_Format(object sender, EventArgs e)
        {
            // The footer is formatted after the last detail row, so the counter holds the total
            // for the whole run.
            textBoxSeniorCount.Text = _seniorCount.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
