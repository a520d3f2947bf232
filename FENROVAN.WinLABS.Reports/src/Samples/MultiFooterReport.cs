/*
 * Builds a landscape listing of association officials from one SQL query that joins officials,
 * people and two lookups of the same choice table, or, on label stock, a different column set
 * shaped into label lines. The constructor registers the filter and sets title, sort and paper
 * stocks; report start then fixes output options, loads the DataTable into DataSource and resets
 * per-run state. For each record, the fetch handler works out the phone text and whether to repeat
 * the role. The detail format handler copies those values into the text boxes and, by counting
 * detail rows, switches the three sample footers on or off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.Utilities.LabelStock;
using DataHelper = FENROVAN.WinLABS.Reporting.Common.DataHelper;

namespace FENROVAN.WinLABS.Reports.Samples
{
    using Data = FENROVAN.Data;
    [ReportInfo(Status = ReportStatus.Active, RootCategory = "--", ReportCategory = "--", ReportName = "Multi Footer", ReportPath = "FENROVAN.WinLABS.Reports.Samples.MultiFooterReport", Title = "Multi Footer", SortOrder = 0)]
    public partial class MultiFooterReport : ReportBase
    {
        private readonly AssociationOfficialReportFilter _associationOfficialReportFilter;
        /// <summary>
        /// Role text for the current row; empty when the role matches the previous row, so each
        /// role prints only on its first row.
        /// </summary>
        private string _role;
        private string _previousRole;
        private string _phoneDisplay;
        /// <summary>
        /// Count of detail rows formatted in this run, starting at 1 for the first row; it drives
        /// footer visibility.
        /// </summary>
        private int _index;

        public MultiFooterReport(string connectionString)
        {
            // Must run first so the sections and the FetchData and detail Format handlers exist
            // before the report options are set.
            InitializeComponent();

            ReportStart += AssociationOfficialsReportStart;

            // Created before InitializeReport, which adds this instance to ReportFilters.
            _associationOfficialReportFilter = new AssociationOfficialReportFilter(connectionString);
            InitializeReport(connectionString);
        }

        #region ReportBase Methods
        public override void SetUpReportByOuputOptions()
        {
            // Each name matches an alias in the label-stock select list, in the order of the label
            // lines.
            var labelSections = new List<ColumnField>
            {
                new ColumnField("BowlerFirstNameFirst"),
                new ColumnField("LocalAssociationCaption"),
                new ColumnField("Address1"),
                new ColumnField("Address2"),
                new ColumnField("CityStateZipWithCountry"),
                new ColumnField("EmailAddress")
            };
            // The lambda is handed to the base overload, which decides when to apply the landscape
            // page settings.
            SetUpReportByOuputOptions(labelSections, () =>
            {
                LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            });
        }

        public override void ExportCSV(string fileName)
        {
            // Names are aliases from the non-label select list.
            var columns = new[]
            {
                "RoleName",
                "BowlerFirstNameFirst",
                "NationalID",
                "FullAddress",
                "EveningPhone",
                "EmailAddress"
            };
            WriteToCSVFile(fileName, columns);
        }
        #endregion

        #region Report Event Handlers
        private void AssociationOfficialsReportStart(object sender, EventArgs e)
        {
            // The order matters: LoadData reads OutputOptions.Stock to choose its select list, so
            // the output options are set up before it runs.
            GetSelectionCriteriaDisplay();
            SetUpReportByOuputOptions();
            LoadHeader(pageHeader);
            // Clears role and phone state before any rows are fetched, so role suppression does
            // not carry over from an earlier run.
            InitializeLocalVariables();
            LoadData();
            LoadFooter(pageFooter);
            // Restarts the footer pattern so the counter begins again from the first detail row.
            _index = 0;
        }

        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _associationOfficialReportFilter.GetSelectionCriteriaDisplayList();
        }

        private void InitializeLocalVariables()
        {
            _role = string.Empty;
            _previousRole = string.Empty;
            _phoneDisplay = string.Empty;
        }
        
        private void LoadData()
        {
            var qSelect = ConfigureSelectList();
            // The choice table is joined twice on codes, so each alias is restricted to its own
            // collection; otherwise a code present in both collections would match twice.
            var filterList = new List<string>
                                 {
                                     "c.Collection = 'AO'",
                                     "a.Collection = 'AA'"
                                 };
            filterList.AddRange(_associationOfficialReportFilter.GetFilterList());

            // Uses the currently selected sort; LoadSortOptions defines only one.
            var qSort = new List<string> { ReportOption.SortOption.Key };
            // Specific load.  Really does not need to use class variables for view as it fits in one query.
            QueryHelper.Load(qSelect,
                @"FROM LocalAssociationOfficial o 
                                    INNER JOIN Person p ON o.PersonID = p.ID 
                                    INNER JOIN Choice c ON o.Role = c.Code 
                                    INNER JOIN Choice a ON o.Affiliation = a.Code",
                             filterList, qSort);
            // Populate the report data.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        private List<string> ConfigureSelectList()
        {
            if (!OutputOptions.Stock.IsLabelStock)
            {
                // FullAddress relies on SQL Server CONCAT treating NULL as empty while + yields
                // NULL: with Address1 '12 Elm', City NULL, State 'OH', Zip '44000' the ', ' + City
                // part vanishes and the result is '12 Elm OH 44000'.
                return new List<string>
                {
                    "o.ID as ID",
                    "o.Affiliation as Affiliation",
                    "o.Role as Role",
                    "c.Name as RoleName",
                    "a.Name as AffiliationName",
                    "a.Rank as AffiliationRank",
                    "c.Rank as RoleRank",
                    "p.FirstName as FirstName",
                    "p.LastName as LastName",
                    "p.MiddleInit as MiddleInit",
                    "p.Lineage as Lineage",
                    "dbo.fn_FirstNameFirst(p.FirstName, p.MiddleInit, p.LastName, p.Lineage) as BowlerFirstNameFirst",
                    "p.NationalIDPrefix as NationalIDPrefix",
                    "p.NationalIDSuffix as NationalIDSuffix",
                    "p.Address1 as Address1",
                    "p.City as City",
                    "p.State as State",
                    "p.Zip as Zip",
                    "CONCAT(p.Address1, ', ' + p.City, ' ', p.State, ' ', p.Zip) as FullAddress",
                    "p.DaytimePhone as DaytimePhone",
                    "p.EveningPhone as EveningPhone",
                    "p.EmailAddress as EmailAddress",
                    "CONCAT (CAST(p.NationalIDPrefix as varchar(7)), ' - ', CAST(p.NationalIDSuffix  as varchar(7))) as NationalID"
                };
            }

            // When Address2 is empty or NULL, each following column moves up one line: Address2
            // gets the city/state/zip line, CityStateZipWithCountry gets the email, and
            // EmailAddress becomes '', so the label has no blank gap. Otherwise all three hold
            // their own values.
            return new List<string>
            {
                "a.Rank",
                "c.Rank",
                "p.LastName",
                "p.Lineage",
                "p.FirstName",
                "p.MiddleInit",
                "CONCAT(dbo.fn_FirstNameFirst(p.FirstName, p.MiddleInit, p.LastName, p.Lineage), ', ', c.Name) as BowlerFirstNameFirst",
                "dbo.fn_LocalAssociationCaption(o.LocalAssociationID) as LocalAssociationCaption",
                "p.Address1",
                "'Address2' = CASE WHEN LEN(p.Address2) = 0 OR p.Address2 IS NULL " +
                    "THEN (dbo.fn_CityStateZipWithCountry(p.City, p.State, p.Zip, p.Country))" +
                    "ELSE p.Address2 " +
                    "END",
                "'CityStateZipWithCountry' = CASE WHEN LEN(p.Address2) = 0 OR p.Address2 IS NULL " +
                    "THEN dbo.fn_GetEmailAddress(p.ID)" +
                    "ELSE dbo.fn_CityStateZipWithCountry(p.City, p.State, p.Zip, p.Country)" +
                    "END",
                "'EmailAddress' = CASE WHEN LEN(p.Address2) = 0 OR p.Address2 IS NULL THEN '' ELSE dbo.fn_GetEmailAddress(p.ID) END"
            };
        }
        #endregion


        #region Initialize Report
        private void InitializeReport(string connectionString)
        {
            // Set before the other steps, and before ReportStart, which loads the data with it.
            ConnectionString = connectionString;
            InitializeAssociationOfficialReportFilter();
            LoadReportOptions(Title);
            LoadSortOptions();
            LoadOutputOptions();
        }

        private void InitializeAssociationOfficialReportFilter()
        {
            ReportFilters.Add(_associationOfficialReportFilter);
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
        }

        private void LoadSortOptions()
        {
            // The key is the ORDER BY column list; the value is the text shown to the user.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                                           {
                                               new KeyValuePair<string, string>("o.Affiliation, o.ROLE, p.LastName, p.Lineage, p.FirstName, p.MiddleInit",
                                                                                "Affiliation, Role, Name"),
                                           };
        }

        private void LoadOutputOptions()
        {
            // Replaces any existing Avery 5161 stock with one carrying this report's margins and
            // metrics.
            OutputOptions.Stocks.RemoveAll(s => s is Avery5161PaperStock);
            var margins = new Margins(0.15f, .25f, 0.15f, 0.5f, 0.2f);
            var controlMetrics = new ControlMetrics(.07f, 4f, 9, 0, 20, 0);
            var avery3 = new Avery5161PaperStock
                              {
                                  Margins = margins,
                                  ControlMetrics = controlMetrics
                              };
            // Inserting at position 1 needs at least one stock still in the list, or Insert
            // throws.
            OutputOptions.Stocks.Insert(1, avery3);
        }
        #endregion

        #region Report Control Event Handlers
        private void AssociationOfficialsReportFetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs args)
        {
            // Guards the Fields lookups; with no rows there is nothing to read.
            if (((DataTable)DataSource).Rows.Count > 0)
            {
                if (!OutputOptions.Stock.IsLabelStock)
                {
                    var eveningPhone = Data.ObjectToString(Fields["EveningPhone"].Value);
                    var daytimePhone = Data.ObjectToString(Fields["DaytimePhone"].Value);

                    // Evening phone wins over daytime; if both are empty, the phone is cleared so
                    // an earlier row's number is not shown.
                    if (!string.IsNullOrEmpty(eveningPhone)) _phoneDisplay = eveningPhone;
                    else if (!string.IsNullOrEmpty(daytimePhone)) _phoneDisplay = daytimePhone;
                    else _phoneDisplay = string.Empty;


                    string currentRole = Data.ObjectToString(Fields["RoleName"].Value);
                    // The previous role is compared with the trimmed current role. For rows with
                    // roles A, A, B, the role text is A, empty, B.
                    if (_previousRole.Equals(currentRole.Trim()))
                    {
                        _role = string.Empty;
                    }
                    else
                    {
                        _role = currentRole;
                        _previousRole = _role;
                    }

                }
            }
        }

        private void DetailFormat(object sender, EventArgs e)
        {
            // Label stock has no role or phone columns in its query, so these boxes are left
            // alone.
            if (!OutputOptions.Stock.IsLabelStock)
            {
                textBoxRole.Text = _role;
                textBoxPhone.Text = _phoneDisplay;
            }

            _index += 1;
            // All three are hidden first so a footer shown for one row does not stay visible for
            // the next.
            oneLineFooter.Visible = false;
            twoLineFooter.Visible = false;
            threeLineFooter.Visible = false;

            // With this counter, rows 3 and 4 show the one-line footer, rows 5 and 8 the two-line
            // footer, rows 6 and 9 the three-line footer, and every other row shows none.
            if (_index == 4 || _index==3)
            {
                oneLineFooter.Visible = true;
            }
            if (_index == 5 || _index==8)
            {
                twoLineFooter.Visible = true;
            }
            if (_index == 6 || _index==9)
            {
                threeLineFooter.Visible = true;
            }
        }
        #endregion
    }
}
