/*
 * Lists bowler achievements from the past year whose national award was shipped but not yet
 * received locally, and counts how many are overdue. The caller builds it with a filter and title,
 * then must call LoadData before the report runs, because that sets the association name and the
 * last-communication date that the header and footer read. When the report starts, it applies the
 * page settings, then the header, then the footer. After that, each detail row's day count feeds
 * two counters, and detail_Format writes them back into the footer text.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.Utilities;

namespace FENROVAN.WinLABS.Reports.Association.Award
{
    public partial class NatlAwardFulfillmentReceivedSubR : SubReportBase
    {
        private NatlAwardFulfillmentFilter _reportFilter;
        private string _reportTitle;
        private string _associationName;
        /// <summary>
        /// Never null once LoadData has run, and the header and footer read its Value.
        /// </summary>
        private DateTime? _lastCommunication;
        /// <summary>
        /// Counts rows whose DaysSinceShipped is at least the filter's MinimumReceivedDays, while
        /// _total counts every row that has a day count.
        /// </summary>
        private int _totalUnfulfilled;
        private int _total;

        public NatlAwardFulfillmentReceivedSubR(string connectionString, NatlAwardFulfillmentFilter reportFilter, string reportTitle)
            : base(connectionString)
        {
            InitializeComponent();
            ReportStart += new EventHandler(NatlAwardFulfillmentApprovedSubR_ReportStart);

            _reportFilter = reportFilter;
            _reportTitle = reportTitle;
        }

        void NatlAwardFulfillmentApprovedSubR_ReportStart(object sender, EventArgs e)
        {
            LoadPageSettings();
            LoadHeader();
            // The counters are still zero here, so the footer first shows zeros until
            // detail_Format rewrites it.
            UpdateFooter();
        }

        public void LoadData(string associationName, DateTime? lastCommunication)
        {
            _associationName = associationName;
            // A missing date falls back to the current time, so the later .Value reads cannot fail
            // after this call.
            _lastCommunication = lastCommunication ?? DateTime.Now;

            // Rows must be bowled within one year of today, have a fulfilled date and lack a
            // received-at-local date. DaysSinceShipped is measured against the database server's
            // clock, not against _lastCommunication.
            QueryHelper.Load(new List<string>() {
                "P.LastName + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') + ' ' + ISNULL(P.Lineage, '') PersonName",
                "CONVERT(VARCHAR, P.NationalIDPrefix) + '-' + CONVERT(VARCHAR, P.NationalIDSuffix) NationalId",
                "FORMAT(BACH.DateBowled, 'MMM d, yyyy') DateBowled",
                "ACH.Name AchievementName",
                "AW.Name AwardName",
                "FORMAT(BACH.NationalAwardDateFulfilled, 'MMM d, yyyy') DateShipped",
                "DATEDIFF(DAY, BACH.NationalAwardDateFulfilled, GETDATE()) DaysSinceShipped"
            },
            "FROM " +
                    "Person P " +
                    "INNER JOIN BowlerAchievement BACH ON P.ID = BACH.PersonID " +
                    "INNER JOIN Achievement ACH ON BACH.AchievementID = ACH.ID " +
                    "INNER JOIN Award AW ON BACH.NationalAwardID = AW.ID ",
            new List<string>() {
                "BACH.DateBowled >= '" + DateTime.Now.AddYears(-1).ToString("yyyyMMdd") + "'",
                "BACH.LocalCopyOnly = 0",
                "(BACH.NationalFulfilledBy = 'D' OR BACH.NationalFulfilledBy = 'E' OR BACH.NationalFulfilledBy = 'F' OR BACH.NationalFulfilledBy = 'U')",
                "BACH.ApplicationStatus = 'C'",
                "BACH.NationalAwardDateFulfilled <> ''",
                "(BACH.NationalAwardDateReceivedAtLocal = '' OR BACH.NationalAwardDateReceivedAtLocal IS NULL)",
                "((AW.SendTo = 'L' AND BACH.NationalFulfilledBy <> 'U') OR BACH.NationalSendTo = 'L')"
            },
            new List<string>() {
                "BACH.NationalAwardDateFulfilled"
            });

            // Passes the loaded rows to the other LoadData overload; the detail text boxes read
            // them by their DataField names.
            LoadData(DataHelper.LoadData(ConnectionString, QueryHelper.ToString()));
        }

        public void LoadPageSettings()
        {
            // Quarter-inch margins on landscape Letter paper leave 11 - 0.5 = 10.5 inches, which
            // matches the designer's PrintWidth and the full-width header and footer boxes.
            float margins = .25f;

            PageSettings.Orientation = PageOrientation.Landscape;
            PageSettings.Margins.Left = margins;
            PageSettings.Margins.Right = margins;
            PageSettings.Margins.Top = margins;
            PageSettings.Margins.Bottom = margins;

            // Use the same font for all text boxes.
            FontUtility.SetFont(this.Sections, SupportedFonts.TimesNewRoman);

            ControlLayoutUtility.EnsureSectionHeightIs(this.Sections["detail"], .17f);

            txtDescription.Font = new System.Drawing.Font(txtDescription.Font.Name, 9);
        }

        private void LoadHeader()
        {
            txtAssociationName.Text = _associationName;
            txtReportTitle.Text = _reportTitle;

            txtSelectionCriteria.Text = string.Format("Awards not received within {0:#,##0} days after date shipped.", _reportFilter.MinimumReceivedDays);
            txtDescription.Html = "<font style=\"font-family: Times New Roman; font-size: 9.75pt;\">" +
                string.Format("The following are unreceived bowler awards shipped more than <b>{0}</b> days before <b>{1:MMM d, yyyy}</b>, the last day data was transmitted.", _reportFilter.MinimumReceivedDays, _lastCommunication.Value) +
                "</font>";
        }

        private void UpdateFooter()
        {
            txtResults1.Text = string.Format("There are {0} unreceived bowler awards shipped more than {1} days before {2:MMM d, yyyy}, the last day data was transmitted.", _totalUnfulfilled, _reportFilter.MinimumReceivedDays, _lastCommunication.Value);
            txtResults2.Text = string.Format("As of {0:MMM d, yyyy}, there are {1} applications waiting to be received.", _lastCommunication.Value, _total);
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // Rows without a day count add to neither counter but still refresh the footer.
            if (Fields["DaysSinceShipped"] != null && Fields["DaysSinceShipped"].Value != null)
            {
                var daysSinceShipped = int.Parse(Fields["DaysSinceShipped"].Value.ToString());

                // With MinimumReceivedDays at 30, a row at 45 days raises both counters, and a row
                // at 10 days raises only _total.
                if (daysSinceShipped >= _reportFilter.MinimumReceivedDays)
                {
                    _totalUnfulfilled++;
                }

                _total++;
            }

            // The footer is rewritten after every row, so the report footer, which prints after
            // the details, carries the final totals.
            UpdateFooter();
        }
    }
}
