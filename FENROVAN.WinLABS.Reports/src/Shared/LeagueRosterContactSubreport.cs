/*
 * Fills a league and center contact block for one organized bowling session. SetData clears the
 * cached address fields and passes a query joining the session to its league, center and league
 * contact person to LoadData from the base class. For each fetched record, the FetchData handler
 * caches the second address line and the city/state/zip text for the league and the center. The
 * group header's Format handler then uses those values to set the unbound second and third address
 * lines, so no blank line appears between them.
 */
using System;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Reports.Shared
{
    using Data = FENROVAN.Data;
    public partial class LeagueRosterContactSubreport : SubReportBase
    {
        /// <summary>
        /// Per-record values for the unbound address text boxes; the designer gives those boxes no
        /// DataField, so their text comes only from these fields.
        /// </summary>
        private string _leagueAddress2;
        private string _leagueCityStateZip;
        private string _centerAddress2;
        private string _centerCityStateZip;

        public LeagueRosterContactSubreport(string connectionString)
            : base(connectionString)
        {
            InitializeComponent();
        }

        public void SetData(long obSessionId)
        {
            InitializeLocalVariables();

            // LeagueContact is empty when no contact person was joined, and CenterName shows the
            // certification number only when it is above zero.
            List<string> selectColumns = new List<string>
            {
                "CASE WHEN lc.ID IS NOT NULL THEN CONCAT(dbo.fn_FirstNameFirst(lc.FirstName, lc.MiddleInit, lc.LastName, lc.Lineage), ', Contact') ELSE '' END as LeagueContact",
                "CONCAT (ob.NAME, ' (', s.SanctionNo, ')') AS LeagueName",
                "lc.Address1 as LeagueAddress1",
                "lc.Address2 as LeagueAddress2",
                "CASE WHEN lc.City IS NOT NULL THEN dbo.fn_CityStateZipWithCountry(lc.City, lc.State, lc.Zip, '') ELSE '' END as LeagueCityStateZip",
                "CASE WHEN c.CertificationNo > 0 THEN CONCAT (c.NAME, ' (', c.CertificationNo, ')') ELSE c.Name END AS CenterName",
                "CASE WHEN c.YearBookAbbrev IS NOT NULL THEN CONCAT ('(', c.YearBookAbbrev, s.YearbookAbbrev, ')') ELSE '' END AS YearBookAbbrev",
                "c.Address1 AS CenterAddress1",
                "c.Address2 AS CenterAddress2",
                "CASE WHEN c.City IS NOT NULL THEN dbo.fn_CityStateZipWithCountry(c.City, c.State, c.Zip, '') ELSE '' END as CenterCityStateZip"
            };

            List<string> whereArgs = new List<string>
            {
                $"s.ID = {obSessionId}"
            };

            // Outer joins keep the session row even when the league, center or contact is missing;
            // the officer join matches the role that dbo.fn_LeagueContactRole returns for the
            // session's MixType and Managed values.
            LoadData(selectColumns, @"FROM OBSession s 
									LEFT OUTER JOIN OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID 
									LEFT OUTER JOIN Center c ON c.ID = s.CenterID 
                                    LEFT OUTER JOIN OBOfficer oo ON (oo.OBSessionID = s.ID AND oo.ROLE = dbo.fn_LeagueContactRole(s.MixType, s.Managed)) 
                                    LEFT OUTER JOIN Person lc ON lc.ID = oo.PersonID",
                     whereArgs, null, null);
        }

        private void InitializeLocalVariables()
        {
            _leagueAddress2 = string.Empty;
            _leagueCityStateZip = string.Empty;
            _centerAddress2 = string.Empty;
            _centerCityStateZip = string.Empty;
        }

        private void LeagueRosterContactSubreportFetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs args)
        {
            // Cached here so that GroupHeader1Format can read this record's values.
            _leagueAddress2 = Data.ObjectToString(Fields["LeagueAddress2"].Value);
            _leagueCityStateZip = Data.ObjectToString(Fields["LeagueCityStateZip"].Value);
            _centerAddress2 = Data.ObjectToString(Fields["CenterAddress2"].Value);
            _centerCityStateZip = Data.ObjectToString(Fields["CenterCityStateZip"].Value);
        }

        private void GroupHeader1Format(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(_leagueAddress2))
            {
                leagueAddress2.Text = _leagueCityStateZip;
                leagueAddress3.Visible = false;
            }
            else
            {
                leagueAddress2.Text = _leagueAddress2;
                leagueAddress3.Text = _leagueCityStateZip;
                leagueAddress3.Visible = true;
            }
            // Same collapsing rule for the center column.
            if (string.IsNullOrEmpty(_centerAddress2))
            {
                centerAddress2.Text = _centerCityStateZip;
                centerAddress3.Visible = false;
            }
            else
            {
                centerAddress2.Text = _centerAddress2;
                centerAddress3.Text = _centerCityStateZip;
                centerAddress3.Visible = true;
            }
        }
    }
}
