/*
 * Builds a landscape list of people with their contact details and the summed cash amount of their
 * individual prizes linked to checks. The constructor builds the designer layout, creates a filter
 * with MinimumAmount set to 600, stores the connection string and registers the title and sort
 * options. When the report starts, the ReportStart handler records the selection criteria, applies
 * page settings, header, data and footer in that order. LoadData builds a grouped SQL query whose
 * column aliases match the DataField names bound in the designer, and the Format handler masks the
 * SSN on each row.
 */
using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Tournament.Award_Prizes
{
    [ReportInfo(
        RootCategory = "Tournament",
        ReportCategory = "Award Prizes",
        ReportName = "1099 Contact List",
        ReportPath = "FENROVAN.WinLABS.Reports.Tournament.Award_Prizes.ContactList1099Report",
        Title = "1099 Contact List",
        SortOrder = 3,
        Status = ReportStatus.Active)]
	public partial class ContactList1099Report : ReportBase
	{
        #region Report Filters

        /// <summary>
        /// One instance is shared by setup, query building and the selection-criteria display, so
        /// all three see the same settings.
        /// </summary>
        private readonly Trn1099Filter _trn1099Filter;

        #endregion

        #region ActiveReports Developer
        
        public ContactList1099Report(string connectionString)
		{
			InitializeComponent();

		    // The data load is left to report start, after the constructor has stored the
		    // connection string that LoadData needs.
		    ReportStart += ContactList1099Report_ReportStart;

            #region Report Filters

            // Must exist before InitializeReport runs, because InitializeTournamentFilter sets its
            // minimum and adds it to ReportFilters.
            _trn1099Filter = new Trn1099Filter();

            #endregion

            InitializeReport(connectionString);
		}

	    private void ContactList1099Report_ReportStart(object sender, EventArgs e)
	    {
            GetSelectionCriteriaDisplay();

            // Landscape is needed because the designer's print width of 10.5 inches is wider than
            // the 8.5-inch portrait paper.
            LoadPageSettings(
                PageOrientation.Landscape,
                0.25f,
                SupportedFonts.TimesNewRoman,
                0.17f);
            LoadHeader(pageHeader);
            LoadData();
            LoadFooter(pageFooter, 0f);
	    }

        #endregion

        #region Report Initializer

        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeTournamentFilter();
        }

        private void InitializeTournamentFilter()
        {
            _trn1099Filter.MinimumAmount = 600;
            ReportFilters.Add(_trn1099Filter);
        }

        #endregion

        #region Report Data

        /// <summary>
        /// Loads the data to be displayed on the report.
        /// </summary>
        private void LoadData()
        {
            // ISNULL keeps a missing middle initial or lineage from emptying the whole name. The
            // CASE drops the comma when State is null or empty, so City "Reno", State "", Zip
            // "89501" gives "Reno 89501". FORMAT with 'C' makes the amount text, already formatted
            // as currency.
            var selectList = new List<string>
            {
                "P.ID PersonId",
                "P.LastName + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') + ' ' + ISNULL(P.Lineage, '') PersonName",
                "P.Address1 PersonAddress",
                "CASE WHEN P.State IS NOT NULL AND P.State <> '' THEN P.City  + ', ' + P.State ELSE P.City END + ' ' + P.Zip PersonCityStateZip",
                "P.DaytimePhone DaytimePhone",
                "P.EveningPhone EveningPhone",
                "P.EmailAddress EmailAddress",
                "P.SSN SSN",
                "FORMAT(SUM(TDP.CashAmount), 'C') S1099Amount"
            };

            var filterList = _trn1099Filter.GetFilterList();

            // Uses the key of the sort option registered in LoadSortOptions.
            var sortByList = new List<string>
            {
                ReportOption.SortOption.Key
            };

            // Every column the select list uses outside SUM must be listed here, so each person
            // gives one row with the cash amounts of all their prizes added together. A new select
            // column needs a matching entry here.
            var groupByList = new List<string>
            {
                "P.ID",
                "P.LastName",
                "P.FirstName",
                "P.MiddleInit",
                "P.Lineage",
                "P.Address1",
                "P.City",
                "P.State",
                "P.Zip",
                "P.DaytimePhone",
                "P.EveningPhone",
                "P.EmailAddress",
                "P.SSN"
            };

            // Inner joins leave out any prize that has no matching check or person.
            const string textTable =
                @"FROM TrnCheck TCH
                            INNER JOIN TrnIndividualPrize TDP
                                ON TCH.ID = TDP.TrnCheckID
                            INNER JOIN Person P
                                ON P.ID = TDP.PersonID ";

            QueryHelper.Load(
                selectList: selectList,
                fromList: textTable,
                filterList: filterList,
                orderByList: sortByList,
                groupByList: groupByList,
                isDistinct: false,
                havingList: _trn1099Filter.GetHavingList());

            // QueryHelper has to be loaded first, because its text is what gets sent to the
            // database.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        /// <summary>
        /// Loads the report options.
        /// </summary>
        /// <param name="title">The title.</param>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.ShowSelectionCriteria = false;
        }

        /// <summary>
        /// Loads the sort options.
        /// </summary>
        private void LoadSortOptions()
        {
            // P.ID comes last so people with the same name still sort in a fixed order. Every
            // column here is also in the group-by list.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("P.LastName, P.FirstName, P.MiddleInit, P.Lineage, P.ID", "Person")
            };
        }

        /// <summary>
        /// Gets the selection criteria display.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _trn1099Filter.GetSelectionCriteriaDisplayList();
        }

        #endregion

        #region Detail Band Events

        /// <summary>
        /// Handles the Format event of the detail control. Used this to mask the SSN.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="eA">
        /// The <see cref="System.EventArgs" /> instance containing the event data.
        /// </param>
        private void detail_Format(object sender, EventArgs eA)

        {
            // txtSSN has no DataField, so the value is read from the SSN column. A nine-digit
            // value "123456789" prints as "***-**-6789". Values shorter than nine characters make
            // Substring throw.
            var ssn = Fields["SSN"].Value.ToString();
            if (!string.IsNullOrEmpty(ssn))
            {
                txtSSN.Text = "***-**-" + ssn.Substring(5, 4);
            }
            else
            {
                // Clearing the text stops the designer placeholder "txtSSN" from printing when
                // there is no SSN.
                txtSSN.Text = null;
            }
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion
    }
}
