/*
 * Builds a printed tournament standings report with one block per center, and inside it one block
 * per event division, listing each team's place, rank, entry, score, handicap and origin. The
 * constructor lays out the controls and sets up a tournament filter. At report start, LoadData
 * runs one SQL query, then walks the resulting DataTable three times: it sets a cash place for
 * each division, assigns Place and Rank while recording the score at the cash place, and copies
 * both onto every row. It then sorts the table by center and binds it. While rendering,
 * detail_Format leaves the current division in _divisionId, and GroupFooter1Format reads it to
 * print that division's cash line.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;
using System.Data;
using GrapeCity.ActiveReports.Data;
using System.Resources;
using System.ComponentModel;
using DDCssLib;
using GrapeCity.ActiveReports.Controls;

namespace FENROVAN.WinLABS.Reports.Tournament.Determine_Winners
{
    /// <summary>
    /// Registers the report under Tournament, Determine Winners; ReportPath is this class's full
    /// name.
    /// </summary>
    [ReportInfo(
        RootCategory = "Tournament",
        ReportCategory = "Determine Winners",
        ReportName = "Standing By Center",
        ReportPath = "FENROVAN.WinLABS.Reports.Tournament.Determine_Winners.StandingByCenterReport",
        Title = "Current Standing By Center",
        SortOrder = 2,
        Status = ReportStatus.Active
        )]

    public class StandingByCenterReport : ReportBase
    {
        /// <summary>
        /// Created in the constructor and added to ReportFilters. Its values (Sponsor, Handicap,
        /// CityOrigin, NumberOfPlaces, IsOnlyPaidTeams) shape the query, the visible columns and
        /// which detail rows print.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;
        /// <summary>
        /// Filled by the first pass of LoadData, then read by the ranking pass, the copy pass and
        /// the group footer. Every lookup uses First on the division id, so if an id is listed
        /// twice the earlier entry wins.
        /// </summary>
        List<DivisionLowScoreTocase> divisionLowScoreTocase = new List<DivisionLowScoreTocase>();
        /// <summary>
        /// Shared state: LoadData's first pass uses it for the previous row's division. During
        /// rendering, detail_Format overwrites it with the row being formatted, and
        /// GroupFooter1Format reads it.
        /// </summary>
        private long _divisionId;
        /// <summary>
        /// Division of the previous row in the ranking pass; 0 means no row has been ranked yet.
        /// </summary>
        private long _detailDivisionId;
        private int _divisionBowlerRank;
        /// <summary>
        /// Row counter reused by three code paths: the row count per division in LoadData's first
        /// pass, the running place in the ranking pass, and the cash place shown by the group
        /// footer.
        /// </summary>
        private int _divisionBowlerPlace;
        /// <summary>
        /// Score of the last row that set a new rank; a following row with the same score is
        /// treated as tied.
        /// </summary>
        private long _divisionBowlerScore;
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        /// <summary>
        /// Bound to the Place column by the designer; detail_Format parses its text to apply the
        /// NumberOfPlaces limit.
        /// </summary>
        private TextBox textBoxEntryNumber;
        private GroupHeader groupHeader1;
        private Label label6;
        private TextBox txtAddressFrom;
        private TextBox txtTeamName;
        private GroupFooter groupFooter1;
        private TextBox txtEntryNum;
        private TextBox txtBowlerTotalScore;
        private Label label3;
        private Label label4;
        private Label label1;
        private Label label2;
        private TextBox txtEventName;

        /// <summary>
        /// Holds, for each division, the lowest place that still cashes (DivisionRanck) and the
        /// score at that place (DivisionScoreToCash). The score is filled in during the ranking
        /// pass.
        /// </summary>
        private class DivisionLowScoreTocase
        {
            public DivisionLowScoreTocase(long division, decimal divisionRanck, long divisionScoreToCash)
            {
                Division = division;
                DivisionRanck = divisionRanck;
                DivisionScoreToCash = divisionScoreToCash;
            }

            public long Division { get; set; }
            /// <summary>
            /// For divisions whose PrizeFundType is "A", this is the row count divided by
            /// PayoutRatio. For other types it is ManualPrizeFundSize when that is nonzero, or else
            /// the row count. It is decimal because the ratio result comes from Decimal.Round.
            /// </summary>
            public decimal DivisionRanck { get; set; }
            public long DivisionScoreToCash { get; set; }
        }

        /// <summary>
        /// InitializeComponent must run first so the controls exist before the handlers touch them.
        /// The filter must be created before InitializeReport, which adds it to ReportFilters.
        /// </summary>
        public StandingByCenterReport(string connectionString)
        {
            InitializeComponent();
            ReportStart += StandingByCenterReportStart;
            _tournamentFilter = new TournamentFilter(TournamentFilterMode.None, TournamentFilterMode.None);
            InitializeReport(connectionString);
        }

        /// <summary>
        /// Runs when rendering begins, so the filter values read here are the ones in force for
        /// this run. LoadData sets DataSource before any section formats, and the column visibility
        /// set afterwards applies to every page.
        /// </summary>
        private void StandingByCenterReportStart(Object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();
            LoadPageSettings(PageOrientation.Landscape, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(pageHeader);
            LoadData();
            LoadFooter(pageFooter, 0f);
            // The Overall column heading is shown only when the sponsor option is set.
            if (_tournamentFilter.Sponsor)
            {
                label7.Visible = true;

            }
            else
            {
                label7.Visible = false;
            }


            // With handicap on, the narrower From column (txtAddressFrom1) sits beside the Hcap
            // column. Without handicap, the wider From column is used. Only one set should be
            // visible at a time because the two overlap.
            if (_tournamentFilter.Handicap)
            {
                label5.Visible = true;
                line1.Visible = true;
                txtHandicap.Visible = true;
                label8.Visible = true;
                line2.Visible = true;
                txtAddressFrom1.Visible = true;
                label6.Visible = false;
                reportLine6.Visible = false;
                txtAddressFrom.Visible = false;
            }
            else
            {
                label5.Visible = false;
                line1.Visible = false;
                txtHandicap.Visible = false;
                label8.Visible = false;
                line2.Visible = false;
                txtAddressFrom1.Visible = false;
                label6.Visible = true;
                reportLine6.Visible = true;
                txtAddressFrom.Visible = true;
            }
        }

        /// <summary>
        /// Stores the connection string that LoadData later passes to DataHelper. The sort options
        /// must be set here, because LoadData reads ReportOption.SortOption.Key.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeTournamentFilter();
        }

        /// <summary>
        /// The Show flags decide which filter inputs are offered; the sponsor input is hidden. The
        /// paid-teams restriction starts switched on.
        /// </summary>
        private void InitializeTournamentFilter()
        {
            _tournamentFilter.ShowTournament =  true;
            _tournamentFilter.ShowEvents = true;
            _tournamentFilter.ShowDivisions = true;
            _tournamentFilter.ShowOnlyPaidTeams = true;
            _tournamentFilter.IsOnlyPaidTeams = true;
            _tournamentFilter.OnlyPaidTeams = true;
            _tournamentFilter.ShowSponsor = false;
            _tournamentFilter.ShowHandicap = true;
            _tournamentFilter.ShowOrigin = true;
            _tournamentFilter.ShowNumberOfPlaces = true;

            ReportFilters.Add(_tournamentFilter);
        }

        /// <summary>
        /// LoadData builds the query, computes the cash place for each division, assigns Place and
        /// Rank, and binds the result sorted by center. The passes must run in this order, because
        /// the ranking pass reads the cash places.
        /// </summary>
        private void LoadData()
        {
            // SELECT list. For each team, the CASE expressions take the handicapped-division side
            // (TrnTeam_1, TrnEntry_1) when it joined and fall back to the scratch side. TotalScore
            // adds Handicap only on the handicapped side, so a scratch score of 650 with a
            // handicap of 40 gives 690. The last four columns use convert(int,''), which SQL
            // Server evaluates to 0, to create writable int columns that LoadData fills in after
            // the query.
            var columns = new List<string>
            {


                    "case when c.Name is not null then c.Name else ' ' end as CenterName ",
                    "e.ID as EventNameID",
                "e.Name",
                "e.PlayersPerTeam",
                "e.Type",
                "c.ID as CenterID",
                "e.Name + ', ' + d.Name AS EventTitelName",
                "d.ID AS TrnDivisionID",
                "d.Name",
                "d.ChoiceNumber",
                "d.Type AS TrnDivisionType",
                "d.PayoutRatio",
                "d.PrizeFundType",
                "d.ManualPrizeFundSize",
                "TrnTeam_1.HandicappedRanking",
                "TrnTeam_1.Handicap",
                "TrnEntry_1.LocalAssociationID",
                "TrnEntry_1.CenterID",
                "TrnTeam_2.ScratchRanking",
                "TrnEntry_2.LocalAssociationID",
                "TrnEntry_2.CenterID",
                "case when  TrnTeam_1.ID is not null then TrnTeam_1.ID " +
                    "when TrnTeam_1.ID is null then TrnTeam_2.ID end as PersonTeamID",
                "case when TrnTeam_1.Name is not null then TrnTeam_1.Name " +
                    "when TrnTeam_1.Name is null then TrnTeam_2.Name end as TeamName",
                "case when TrnEntry_1.SponsorName is not null then TrnEntry_1.SponsorName " +
                    "when TrnEntry_1.SponsorName is null then TrnEntry_2.SponsorName end as SponsorName",
                "EntryContactAddress.City +', '+EntryContactAddress.State as PeronEntryContactAddress",
                "case when TrnTeam_1.ScratchScore is not null then TrnTeam_1.ScratchScore+TrnTeam_1.Handicap " +
                    " when TrnTeam_1.ScratchScore is null then TrnTeam_2.ScratchScore end as TotalScore",
                "case when TrnEntry_1.EntryNumber is not null then TrnEntry_1.EntryNumber " +
                    "when TrnEntry_1.EntryNumber is null then TrnEntry_2.EntryNumber end as EntryNumber",
                "dbo.fn_GetTeamNameLastAndFirst(case when TrnTeam_1.ID is not null then TrnTeam_1.ID "+
                        "when TrnTeam_1.ID is null then TrnTeam_2.ID end) AS PersonName",
                "TrnTeam_1.PaidHandicappedFee",
                "TrnTeam_2.PaidScratchFee",
                "convert (int,'') as Rank",
                "convert (int,'') as Place",
                "convert (int,'') as PlaceToCash",
                "convert (int,'') as ScoreToCash"
            };

            var filters = _tournamentFilter.GetFilterList();
            // Only rows with a nonzero ranking and a nonzero scratch score in either the
            // handicapped or the scratch team are kept, so entries that have not bowled are left
            // out.
            filters.Add("((TrnTeam_1.HandicappedRanking <> 0) OR(TrnTeam_2.ScratchRanking <> 0)) AND((TrnTeam_1.ScratchScore <> 0) OR(TrnTeam_2.ScratchScore <> 0))");
            // Any nonzero fee value on either side counts as paid for this filter.
            if (_tournamentFilter.IsOnlyPaidTeams)
            {
                filters.Add("((TrnTeam_1.PaidHandicappedFee<>0) OR (TrnTeam_2.PaidScratchFee<>0))");
            }

            // GROUP BY list with no aggregates, so identical rows produced by the joins collapse
            // into one. A column added to the SELECT list needs its source columns added here too.
            var groups = new List<string>
            {
                "c.Name",
                "e.ID",
                "c.ID",
                "e.Name",
                "e.PlayersPerTeam",
                "e.Type",
                "d.ID",
                "d.Name",
                "d.ChoiceNumber",
                "d.Type",
                "d.PayoutRatio",
                "d.PrizeFundType",
                "d.ManualPrizeFundSize",
                "TrnTeam_1.ID",
                "TrnTeam_1.Name",
                "TrnTeam_1.HandicappedRanking",
                "TrnTeam_1.ScratchScore",
                "TrnTeam_1.Handicap",
                "TrnEntry_1.EntryNumber",
                "TrnEntry_1.EntryContactID",
                "TrnEntry_1.SponsorName",
                "TrnEntry_1.LocalAssociationID",
                "TrnEntry_1.CenterID",
                "TrnTeam_2.ID",
                "TrnTeam_2.Name",
                "TrnTeam_2.ScratchRanking",
                "TrnTeam_2.ScratchScore",
                "TrnEntry_2.EntryNumber",
                "TrnEntry_2.EntryContactID",
                "TrnEntry_2.SponsorName",
                "TrnEntry_2.LocalAssociationID",
                "TrnEntry_2.CenterID ",
                "EntryContactAddress.City",
                "EntryContactAddress.State",
                "TrnTeam_1.PaidHandicappedFee",
                "TrnTeam_2.PaidScratchFee"
            };

            // The only sort key orders rows by event, then division, then ranking. LoadData's
            // passes depend on each division's rows arriving together and in ranking order.
            var sorts = new List<string> { ReportOption.SortOption.Key };

            // Events, sessions and divisions are inner-joined. Teams are left-joined once as a
            // handicapped-division team and once as a scratch-division team. The center matches
            // either entry's CenterID. The inner join to Person drops any row where neither entry
            // has a contact.
            QueryHelper.Load(columns,
                @"FROM (
	                                        (
		                                        (
			                                        (
				                                        (
					                                        (
						                                        OrganizedBowling AS ob INNER JOIN OBSession AS s ON ob.ID = s.OrganizedBowlingID
						                                        ) INNER JOIN TrnEvent AS e ON s.ID = e.OBSessionID
					                                        ) INNER JOIN TrnDivision AS d ON e.ID = d.TrnEventID
				                                        ) LEFT OUTER JOIN TrnTeam AS TrnTeam_1 ON d.ID = TrnTeam_1.HandicappedDivisionID
			                                        ) LEFT OUTER JOIN TrnTeam AS TrnTeam_2 ON d.ID = TrnTeam_2.ScratchDivisionID
		                                        ) LEFT OUTER JOIN TrnEntry AS TrnEntry_1 ON TrnTeam_1.TrnEntryID = TrnEntry_1.ID
	                                        )
                                        LEFT OUTER JOIN TrnEntry AS TrnEntry_2 ON TrnTeam_2.TrnEntryID = TrnEntry_2.ID
						                                        LEFT JOIN center AS c ON c.ID = TrnEntry_1.CenterID OR c.ID = TrnEntry_2.CenterID
                                        INNER JOIN Person AS EntryContactAddress ON EntryContactAddress.ID = (
		                                        CASE 
			                                        WHEN TrnEntry_1.EntryContactID IS NOT NULL
				                                        THEN TrnEntry_1.EntryContactID
			                                        WHEN TrnEntry_1.EntryContactID IS NULL
				                                        THEN TrnEntry_2.EntryContactID	END )",
                filters,
                sorts,
                groups);

            // Runs the assembled query text and returns the rows as a DataTable.
            var dataTable = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());

            // PayoutRatio of the previous row. It is decimal so that dividing the int row count by
            // it keeps the fraction until rounding.
            var decimalPlace = new decimal(0);
            decimal divisionRank;
            // PrizeFundType of the previous row; null before the first row.
            string divisionType = null;
            // ManualPrizeFundSize of the previous row, with null read as 0.
            long divisionScoreToCash = 0;
            // First pass: counts the rows in each division and records one cash-place entry per
            // division, each with a score of 0.
            foreach (DataRow row in dataTable.Rows)
            {
                // ManualPrizeFundSize is read at the bottom of the loop, so at a division
                // boundary it still holds the previous division's value.
                // A change of TrnDivisionID closes the previous division: its cash-line entry is
                // written using the count, ratio and fund type gathered from the previous
                // division's rows.
                if (_divisionId != Convert.ToInt64(row["TrnDivisionID"]))
                {
                    // divisionType still holds the previous division's PrizeFundType here, because
                    // it is only updated at the bottom of the loop.
                    if (divisionType == "A")
                    {

                        // On the first row _divisionId is still 0, so no entry is written for a
                        // division that does not exist yet.
                        if (_divisionId != 0)
                        {
                            if (decimalPlace != 0)
                            {
                                // The cash place is the division's row count divided by
                                // PayoutRatio, rounded to a whole number; for example 17 entries
                                // with a ratio of 4 gives 17 / 4 = 4.25, so place 4.
                                divisionRank = (Decimal.Round(_divisionBowlerPlace / decimalPlace, 0));

                                // The score of 0 is a placeholder that the ranking pass overwrites
                                // when a row reaches this place.
                                divisionLowScoreTocase.Add(new
                                DivisionLowScoreTocase(_divisionId,
                               divisionRank, 0));
                            }
                            else
                            {

                                // A PayoutRatio of 0 would make the division throw, so the whole
                                // row count is used as the cash place instead.
                                divisionLowScoreTocase.Add(new
                                DivisionLowScoreTocase(_divisionId,
                                _divisionBowlerPlace, 0));
                            }
                        }
                    }
                    else
                    {
                        // On this branch the entry is written even when _divisionId is still 0, so
                        // the list can gain an entry for division 0.
                        if (divisionScoreToCash != 0)
                        {

                            // For divisions not of type "A", the manual value is used directly as
                            // the cash place, so a value of 5 means places 1 to 5 cash.
                            divisionLowScoreTocase.Add(new
                            DivisionLowScoreTocase(_divisionId,
                           divisionScoreToCash, 0));
                        }
                        else
                        {
                            // With no manual value, the cash place equals the division's row
                            // count, so every row in the division reaches it.
                            divisionLowScoreTocase.Add(new
                            DivisionLowScoreTocase(_divisionId,
                           _divisionBowlerPlace, 0));
                        }
                    }
                    // _divisionBowlerPlace counts rows within the current division; it starts at 1
                    // on the division's first row.
                    _divisionBowlerPlace = 1;
                }
                else
                {
                    // Same division as the previous row: the count grows by one.
                    _divisionBowlerPlace++;
                }
                // Updated only after the boundary check, so the check always compares against the
                // previous row's division.
                _divisionId = Convert.ToInt64(row["TrnDivisionID"]);
                // PayoutRatio is converted to int before being stored as decimal, so a fractional
                // ratio would be truncated or rejected by Convert.
                decimalPlace = Convert.ToInt32(row["PayoutRatio"]);
                // Convert.ToString turns a database null into an empty string, which never equals
                // "A".
                divisionType = Convert.ToString(row["PrizeFundType"]);
                divisionScoreToCash = row.IsNull("ManualPrizeFundSize") ? 0 : Convert.ToInt64(row["ManualPrizeFundSize"]);
            }
            // The last division has no following row to trigger the boundary above, so its entry
            // is written here after the loop. With an empty table this still adds one entry for
            // division 0.
            if (divisionType == "A")
            {

                if (decimalPlace != 0)
                {
                    // Decimal.Round with 0 digits rounds halves to the even whole number. For
                    // example, 18 rows with a ratio of 4 give 4.5, which becomes place 4, while 14
                    // rows give 3.5, which also becomes 4.
                    divisionRank = (Decimal.Round(_divisionBowlerPlace / decimalPlace, 0));

                    divisionLowScoreTocase.Add(new
                    DivisionLowScoreTocase(_divisionId,
                   divisionRank, 0));
                }
                else
                {

                    divisionLowScoreTocase.Add(new
                    DivisionLowScoreTocase(_divisionId,
                    _divisionBowlerPlace, 0));
                }
            }
            else
            {
                // Same choice as at the division boundary, applied to the last division's values.
                if (divisionScoreToCash != 0)
                {

                    divisionLowScoreTocase.Add(new
                    DivisionLowScoreTocase(_divisionId,
                   divisionScoreToCash, 0));
                }
                else
                {
                    divisionLowScoreTocase.Add(new
                    DivisionLowScoreTocase(_divisionId,
                   _divisionBowlerPlace, 0));
                }
            }


            // Columns from the query can come back read-only, and the Rank, Place, PlaceToCash and
            // ScoreToCash columns are written below.
            foreach (DataColumn col in dataTable.Columns)
            {
                // Without this, writing to the placeholder columns could fail on columns the query
                // returned as read-only.
                col.ReadOnly = false;
            }

            // This second pass assumes rows arrive grouped by division and ordered by ranking
            // within each division, which the sort option requests. Rank follows competition
            // ranking: tied TotalScore values share the rank of the first tied row, while Place
            // keeps counting. For example, scores 700, 690, 690, 680 give places 1, 2, 3, 4 and
            // ranks 1, 2, 2, 4.
            foreach (DataRow row in dataTable.Rows)
            {
                if (_detailDivisionId != 0)
                {
                    // Division ids are compared as text. Both sides come from the same column, so
                    // equal ids format alike.
                    if (_detailDivisionId.ToString() == row["TrnDivisionID"].ToString())
                    {
                        // Place rises on every row, tied or not.
                        _divisionBowlerPlace++;
                        // Ties are found by comparing the text of the scores, so the values must
                        // format the same way to match.
                        if (_divisionBowlerScore.ToString() == row["TotalScore"].ToString())
                        {
                            // A tie keeps the rank of the first row with this score, so scores
                            // 700, 690, 690 give ranks 1, 2, 2.
                            row["Place"] = _divisionBowlerPlace;
                            row["Rank"] = _divisionBowlerRank;

                        }
                        else
                        {
                            row["Place"] = _divisionBowlerPlace;
                            // After a tie, the next different score takes its rank from the
                            // running place, so the rank skips the tied positions.
                            _divisionBowlerRank = _divisionBowlerPlace;
                            row["Rank"] = _divisionBowlerRank;
                            // Convert.ToInt64 throws if TotalScore is empty, for example when both
                            // ScratchScore values are null.
                            _divisionBowlerScore = Convert.ToInt64(row["TotalScore"].ToString());
                        }

                        

                    }
                    else
                    {
                        // First row of a new division: place and rank restart at 1, and the tie
                        // reference becomes this row's score.
                        _divisionBowlerRank = 1;
                        _divisionBowlerPlace = 1;
                        row["Place"] = _divisionBowlerRank;
                        row["Rank"] = _divisionBowlerRank;
                        _detailDivisionId = Convert.ToInt64(row["TrnDivisionID"].ToString());
                        _divisionBowlerScore = Convert.ToInt64(row["TotalScore"].ToString());
                    }
                }
                else
                {
                    // Very first row of the table, handled the same way as a new division.
                    _divisionBowlerRank = 1;
                    _divisionBowlerPlace = 1;
                    row["Rank"] = _divisionBowlerRank;
                    row["Place"] = _divisionBowlerRank;
                    _detailDivisionId = Convert.ToInt64(row["TrnDivisionID"].ToString());
                    _divisionBowlerScore = Convert.ToInt64(row["TotalScore"].ToString());
                }

                // Runs for every row, after Place has been set, so the comparison below uses this
                // row's place.
                var divisionId = Convert.ToInt64(row["TrnDivisionID"].ToString());
                // When the running place reaches the division's cash place, that row's score
                // becomes the score needed to cash. First throws if the division has no entry in
                // the list.
                if (_divisionBowlerPlace == Convert.ToInt32(divisionLowScoreTocase.First(ds => ds.Division == divisionId).DivisionRanck))
                {
                    // Records the score of the row whose place equals the cash place. If the cash
                    // place is above the division's row count, or rounds to 0, no row matches and
                    // the score stays 0. For example, 1 row with a ratio of 4 gives 0.25, which
                    // rounds to place 0.
                    divisionLowScoreTocase.First(ds => ds.Division == divisionId).DivisionScoreToCash =
                        Convert.ToInt64(row["TotalScore"].ToString());
                }
            }

            // Every row carries its division's cash place and score so those values are available
            // as data fields.
            foreach (DataRow row in dataTable.Rows)
            {
                // Third pass: runs only after every division's cash score has been set by the
                // ranking pass.
                var divisionId = Convert.ToInt64(row["TrnDivisionID"].ToString());

                // The decimal cash place is stored into the int column that the query created.
                row["PlaceToCash"] = divisionLowScoreTocase.First(ds => ds.Division == divisionId).DivisionRanck;
                row["ScoreToCash"] = divisionLowScoreTocase.First(ds => ds.Division == divisionId).DivisionScoreToCash;
            }

            // AcceptChanges clears the row states of the edits made above before the table is
            // copied.
            dataTable.AcceptChanges();

            // Rows are re-sorted by center so that groupHeader2, which breaks on CenterName, gives
            // one block per center. DataView sorting is not guaranteed to keep the division order
            // inside a center.
            var view = new DataView(dataTable);
            // CenterName is a single space for entries with no center, so those rows sort together
            // as one group.
            view.Sort = "CenterName";
            // ToTable copies the rows in the view's sort order into a new table.
            var sortedDataTable = view.ToTable();
            // Replaces the SqlDBDataSource assigned in InitializeComponent, so the report renders
            // from this prepared table.
            DataSource = sortedDataTable;
        }

        /// <summary>
        /// The subtitle is hidden, although GetSelectionCriteriaDisplay still sets its text at
        /// report start.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.ShowSubTitle = false;
            ReportOption.ShowSelectionCriteria = true;
        }

        /// <summary>
        /// The single key is raw ORDER BY text, which LoadData passes to QueryHelper.
        /// </summary>
        private void LoadSortOptions()
        {
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(
                    "e.PlayersPerTeam DESC, e.Type, e.Name, e.ID, d.Name, d.ID, TrnTeam_1.HandicappedRanking, TrnTeam_2.ScratchRanking",
                    "Event, Division")
            };
        }

        /// <summary>
        /// Called at report start rather than in the constructor, so it reflects the filter's
        /// values when rendering begins.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
            ReportOption.SubTitle = _tournamentFilter.Tournament;
        }

        /// <summary>
        /// Runs for each row before it prints. It decides whether the row shows, fills the unbound
        /// text boxes, and leaves the row's division in _divisionId.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // Rows are hidden when their Place is beyond NumberOfPlaces. When no limit is set,
            // every row is shown. Convert.ToInt32 throws if the Place text is not numeric.
            if (_tournamentFilter.NumberOfPlaces != null && _tournamentFilter.NumberOfPlaces >= Convert.ToInt32(textBoxEntryNumber.Text))
            {
                detail.Visible = true;
            }
            else if (_tournamentFilter.NumberOfPlaces != null)
            {
                detail.Visible = false;
            }
            else
            {
                detail.Visible = true;
            }

            // Two-player events show the pair's names from fn_GetTeamNameLastAndFirst; all other
            // events show the team name.
            if (Fields["PlayersPerTeam"].Value.ToString() == "2")
            {
                txtTeamName.Text = Fields["PersonName"].Value.ToString();
            }
            else
            {
                txtTeamName.Text = Fields["TeamName"].Value.ToString();
            }

            // The current division is remembered so the group footer, which has no row of its own,
            // can look up its cash line.
            _divisionId = Convert.ToInt64(Fields["TrnDivisionID"].Value);
            // Both From boxes are filled because which one is visible depends on the handicap
            // setting chosen at report start. With CityOrigin off, the center name is shown; with
            // it on, the contact's "City, State" is shown.
            if (!_tournamentFilter.CityOrigin)
            {
                txtAddressFrom.Text = Fields["CenterName"].Value.ToString();
                txtAddressFrom1.Text = Fields["CenterName"].Value.ToString();
            }
            else
            {
                txtAddressFrom.Text = Fields["PeronEntryContactAddress"].Value.ToString();
                txtAddressFrom1.Text = Fields["PeronEntryContactAddress"].Value.ToString();
            }

            bool paidHandicappedFee;
            bool paidScratchFee;
            bool.TryParse(Fields["PaidHandicappedFee"].Value.ToString(), out paidHandicappedFee);
            bool.TryParse(Fields["PaidScratchFee"].Value.ToString(), out paidScratchFee);
            // A star marks an entry whose fees could not be read as paid. bool.TryParse leaves the
            // flag false for values such as 1 or 0, so only the text True counts as paid.
            if (paidHandicappedFee || paidScratchFee)
            {
                // A space rather than an empty string keeps the star column's content uniform.
                txtStar.Text = " ";
            }
            else
            {
                txtStar.Text = "*";
            }

            int teamHandicappedRanking;
            int teamScratchRanking;
            int.TryParse(Fields["HandicappedRanking"].Value.ToString(), out teamHandicappedRanking);
            int.TryParse(Fields["ScratchRanking"].Value.ToString(), out teamScratchRanking);
            // A team has either a handicapped ranking or a scratch ranking. The one that is
            // missing parses to 0, so adding the two gives whichever ranking is present.
            txtBoxRank.Text = (teamHandicappedRanking + teamScratchRanking ).ToString();
        }

        /// <summary>
        /// Runs at each division break, because groupHeader1 groups on TrnDivisionID. A division of
        /// type "A" is labeled Handicapped; any other type is labeled Scratch. For example, event
        /// Doubles with division Open gives "Doubles, Open, Handicapped".
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs e)
        {
            if (Fields["TrnDivisionType"].Value.ToString() == "A")
            {
                txtEventName.Text = Fields["EventTitelName"].Value + ", Handicapped";
            }
            else
            {
                txtEventName.Text = Fields["EventTitelName"].Value + ", Scratch";
            }
        }


        /// <summary>
        /// Runs after a division's detail rows, so _divisionId still holds the id left by
        /// detail_Format. The message reads, for example, "The lowest rank to cash is 4 with a
        /// score of 1890."
        /// </summary>
        private void GroupFooter1Format(object sender, EventArgs e)
        {
            // Both values come from the entry for the last division formatted in the detail
            // section. The shared rank and score fields are reused here, so the detail logic must
            // not depend on them afterwards.
            _divisionBowlerPlace = Convert.ToInt32(divisionLowScoreTocase.First(ds => ds.Division == _divisionId).DivisionRanck);
            _divisionBowlerScore = Convert.ToInt32(divisionLowScoreTocase.First(ds => ds.Division == _divisionId).DivisionScoreToCash);
            // The score is narrowed to int before display.
            txtLowScoreTocase.Text = "The lowest rank to cash is " + _divisionBowlerPlace + " with a score of " + _divisionBowlerScore + ".";
            
        }

        private void StandingsByCityReport_FetchData(object sender, FetchEventArgs eArgs)
        {

        }

        private void StandingsByCityReport_ReportStart(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the title on each page from the current row's center, so each center's pages
        /// carry its name. For example, a center named Westside gives the report title followed by
        /// " for Westside".
        /// </summary>
        private void pageHeader_Format(object sender, EventArgs e)
        {
            // The center name is added to the title only when it is longer than 3 characters, so
            // the single space used for entries with no center does not produce a title ending in
            // "for".
            var title = ReportOption.Title + (Fields["CenterName"].Value.ToString().Length > 3
                ? " for " + Fields["CenterName"].Value
                : " ");
            // The designer adds no controls to pageHeader, so a TextBox named labelTitle must
            // already be in its Controls when this runs.
            var labelTitle = (TextBox)pageHeader.Controls["labelTitle"];
            labelTitle.Text = title;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">if true, dispose managed resources too.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        private TextBox txtHandicap;
        private Label label5;
        private Label label8;
        private Line line1;
        private Line line2;
        /// <summary>
        /// Narrower From box, shown in place of txtAddressFrom when handicap is on.
        /// </summary>
        private TextBox txtAddressFrom1;
        /// <summary>
        /// Filled only by GroupFooter1Format with the division's cash line.
        /// </summary>
        private TextBox txtLowScoreTocase;
        /// <summary>
        /// Shows "*" for entries not read as paid and a space otherwise.
        /// </summary>
        private TextBox txtStar;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private Line reportLine6;
        private Line reportLine4;
        private Line reportLine3;
        private Line reportLine2;
        private Line reportLine1;
        private Label label7;
        private TextBox txtBoxRank;
        private Line line3;
        private Label label9;
        /// <summary>
        /// Outer group that breaks on CenterName. Its zero height means it adds no visible content;
        /// its footer, groupFooter2, starts a new page after each center.
        /// </summary>
        private GroupHeader groupHeader2;
        private GroupFooter groupFooter2;
        private Shape shape1;
        /// <summary>
        /// Designer layout. The order of the Sections list nests the center group outside the
        /// division group, with the detail rows inside both. Sizes and positions are in inches on a
        /// letter page printed 8 inches wide.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(StandingByCenterReport));
            GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtAddressFrom = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAddressFrom1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHandicap = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxEntryNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTeamName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEntryNum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBowlerTotalScore = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtStar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBoxRank = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.reportLine6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportLine4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportLine3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportLine2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportLine1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtEventName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.txtLowScoreTocase = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressFrom1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandicap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerTotalScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxRank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLowScoreTocase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtAddressFrom,
            this.txtAddressFrom1,
            this.txtHandicap,
            this.textBoxEntryNumber,
            this.txtTeamName,
            this.txtEntryNum,
            this.txtBowlerTotalScore,
            this.txtStar,
            this.txtBoxRank});
            this.detail.Height = 0.28125F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtAddressFrom
            // 
            this.txtAddressFrom.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtAddressFrom.Height = 0.2F;
            this.txtAddressFrom.Left = 4.828F;
            this.txtAddressFrom.Name = "txtAddressFrom";
            this.txtAddressFrom.Style = "text-align: left; text-justify: auto; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtAddressFrom.Text = "txtAddressFrom";
            this.txtAddressFrom.Top = 0.015F;
            this.txtAddressFrom.Width = 1.529001F;
            // 
            // txtAddressFrom1
            // 
            this.txtAddressFrom1.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtAddressFrom1.Height = 0.19F;
            this.txtAddressFrom1.Left = 5.241001F;
            this.txtAddressFrom1.Name = "txtAddressFrom1";
            this.txtAddressFrom1.Style = "text-align: left; text-justify: auto; white-space: nowrap; ddo-wrap-mode: nowrap" +
    "";
            this.txtAddressFrom1.Text = "txtAddressFrom1";
            this.txtAddressFrom1.Top = 0.02F;
            this.txtAddressFrom1.Width = 1.118F;
            // 
            // txtHandicap
            // 
            this.txtHandicap.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.txtHandicap.DataField = "Handicap";
            this.txtHandicap.Height = 0.19F;
            this.txtHandicap.Left = 4.811F;
            this.txtHandicap.Name = "txtHandicap";
            this.txtHandicap.Style = "text-align: left; text-justify: auto";
            this.txtHandicap.Text = "txtHandicap";
            this.txtHandicap.Top = 0.02F;
            this.txtHandicap.Width = 0.3480002F;
            // 
            // textBoxEntryNumber
            // 
            this.textBoxEntryNumber.DataField = "Place";
            this.textBoxEntryNumber.Height = 0.2F;
            this.textBoxEntryNumber.Left = 0.09799953F;
            this.textBoxEntryNumber.Name = "textBoxEntryNumber";
            this.textBoxEntryNumber.Style = "text-align: right";
            this.textBoxEntryNumber.Text = "EntryNumber";
            this.textBoxEntryNumber.Top = 0.015F;
            this.textBoxEntryNumber.Width = 0.372F;
            // 
            // txtTeamName
            // 
            this.txtTeamName.Height = 0.2F;
            this.txtTeamName.Left = 1.026F;
            this.txtTeamName.Name = "txtTeamName";
            this.txtTeamName.Style = "text-align: left";
            this.txtTeamName.Text = "txtTeamName";
            this.txtTeamName.Top = 0.015F;
            this.txtTeamName.Width = 2.69F;
            // 
            // txtEntryNum
            // 
            this.txtEntryNum.DataField = "EntryNumber";
            this.txtEntryNum.Height = 0.2F;
            this.txtEntryNum.Left = 3.75F;
            this.txtEntryNum.Name = "txtEntryNum";
            this.txtEntryNum.Text = "textEveningPhone";
            this.txtEntryNum.Top = 0.015F;
            this.txtEntryNum.Width = 0.4200001F;
            // 
            // txtBowlerTotalScore
            // 
            this.txtBowlerTotalScore.DataField = "TotalScore";
            this.txtBowlerTotalScore.Height = 0.2F;
            this.txtBowlerTotalScore.Left = 4.217F;
            this.txtBowlerTotalScore.Name = "txtBowlerTotalScore";
            this.txtBowlerTotalScore.OutputFormat = resources.GetString("txtBowlerTotalScore.OutputFormat");
            this.txtBowlerTotalScore.Text = "Daytime Phone";
            this.txtBowlerTotalScore.Top = 0.015F;
            this.txtBowlerTotalScore.Width = 0.4410007F;
            // 
            // txtStar
            // 
            this.txtStar.Height = 0.2F;
            this.txtStar.Left = 4.68F;
            this.txtStar.Name = "txtStar";
            this.txtStar.Text = null;
            this.txtStar.Top = 0.015F;
            this.txtStar.Width = 0.1109998F;
            // 
            // txtBoxRank
            // 
            this.txtBoxRank.Height = 0.2F;
            this.txtBoxRank.Left = 0.5949996F;
            this.txtBoxRank.Name = "txtBoxRank";
            this.txtBoxRank.Style = "text-align: right";
            this.txtBoxRank.Text = "txtBoxRank";
            this.txtBoxRank.Top = 0.015F;
            this.txtBoxRank.Width = 0.372F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.ColumnGroupKeepTogether = true;
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.label6,
            this.label3,
            this.label4,
            this.label1,
            this.label2,
            this.reportLine6,
            this.reportLine4,
            this.reportLine3,
            this.reportLine2,
            this.reportLine1,
            this.txtEventName,
            this.label5,
            this.label8,
            this.line1,
            this.line2,
            this.label7,
            this.line3,
            this.label9});
            this.groupHeader1.DataField = "TrnDivisionID";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeader1.Height = 0.765F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape1.Height = 0.21875F;
            this.shape1.Left = 0.06F;
            this.shape1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shape1.Top = 0.02F;
            this.shape1.Width = 7.859F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 4.818F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label6.Text = "From";
            this.label6.Top = 0.5F;
            this.label6.Width = 1.548F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 3.75F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label3.Text = "Entry";
            this.label3.Top = 0.5F;
            this.label3.Width = 0.4289998F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 4.217F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label4.Text = "Score";
            this.label4.Top = 0.5F;
            this.label4.Width = 0.4380002F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.098F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label1.Text = "Place";
            this.label1.Top = 0.5F;
            this.label1.Width = 0.3910002F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 1.026F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label2.Text = "Team Name ";
            this.label2.Top = 0.5F;
            this.label2.Width = 2.69F;
            // 
            // reportLine6
            // 
            this.reportLine6.Height = 2.384186E-07F;
            this.reportLine6.Left = 4.766087F;
            this.reportLine6.LineWeight = 1F;
            this.reportLine6.Name = "reportLine6";
            this.reportLine6.Top = 0.7299998F;
            this.reportLine6.Width = 1.592913F;
            this.reportLine6.X1 = 6.359F;
            this.reportLine6.X2 = 4.766087F;
            this.reportLine6.Y1 = 0.73F;
            this.reportLine6.Y2 = 0.7299998F;
            // 
            // reportLine4
            // 
            this.reportLine4.Height = 5.960464E-08F;
            this.reportLine4.Left = 4.227F;
            this.reportLine4.LineWeight = 1F;
            this.reportLine4.Name = "reportLine4";
            this.reportLine4.Top = 0.7329999F;
            this.reportLine4.Width = 0.4419999F;
            this.reportLine4.X1 = 4.669F;
            this.reportLine4.X2 = 4.227F;
            this.reportLine4.Y1 = 0.733F;
            this.reportLine4.Y2 = 0.7329999F;
            // 
            // reportLine3
            // 
            this.reportLine3.Height = 5.960464E-08F;
            this.reportLine3.Left = 3.75F;
            this.reportLine3.LineWeight = 1F;
            this.reportLine3.Name = "reportLine3";
            this.reportLine3.Top = 0.7329999F;
            this.reportLine3.Width = 0.4419999F;
            this.reportLine3.X1 = 4.192F;
            this.reportLine3.X2 = 3.75F;
            this.reportLine3.Y1 = 0.733F;
            this.reportLine3.Y2 = 0.7329999F;
            // 
            // reportLine2
            // 
            this.reportLine2.Height = 5.960464E-08F;
            this.reportLine2.Left = 1.021084F;
            this.reportLine2.LineWeight = 1F;
            this.reportLine2.Name = "reportLine2";
            this.reportLine2.Top = 0.7289999F;
            this.reportLine2.Width = 2.692916F;
            this.reportLine2.X1 = 3.714F;
            this.reportLine2.X2 = 1.021084F;
            this.reportLine2.Y1 = 0.729F;
            this.reportLine2.Y2 = 0.7289999F;
            // 
            // reportLine1
            // 
            this.reportLine1.Height = 2.980232E-07F;
            this.reportLine1.Left = 0.09208377F;
            this.reportLine1.LineWeight = 1F;
            this.reportLine1.Name = "reportLine1";
            this.reportLine1.Top = 0.7319998F;
            this.reportLine1.Width = 0.4029161F;
            this.reportLine1.X1 = 0.4949999F;
            this.reportLine1.X2 = 0.09208377F;
            this.reportLine1.Y1 = 0.7320001F;
            this.reportLine1.Y2 = 0.7319998F;
            // 
            // txtEventName
            // 
            this.txtEventName.Height = 0.2F;
            this.txtEventName.Left = 0.093F;
            this.txtEventName.Name = "txtEventName";
            this.txtEventName.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.txtEventName.Text = "txtEventName";
            this.txtEventName.Top = 0.039F;
            this.txtEventName.Width = 4.405F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 4.791F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label5.Text = "Hcap";
            this.label5.Top = 0.514F;
            this.label5.Width = 0.3780001F;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 5.236001F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label8.Text = "From";
            this.label8.Top = 0.514F;
            this.label8.Width = 1.138F;
            // 
            // line1
            // 
            this.line1.Height = 2.384186E-07F;
            this.line1.Left = 4.783087F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.7339998F;
            this.line1.Width = 0.3929133F;
            this.line1.X1 = 5.176F;
            this.line1.X2 = 4.783087F;
            this.line1.Y1 = 0.734F;
            this.line1.Y2 = 0.7339998F;
            // 
            // line2
            // 
            this.line2.Height = 1.788139E-07F;
            this.line2.Left = 5.239088F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.7329998F;
            this.line2.Width = 1.132912F;
            this.line2.X1 = 6.372F;
            this.line2.X2 = 5.239088F;
            this.line2.Y1 = 0.733F;
            this.line2.Y2 = 0.7329998F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.514F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label7.Text = "Overall";
            this.label7.Top = 0.312F;
            this.label7.Width = 0.501F;
            // 
            // line3
            // 
            this.line3.Height = 2.980232E-07F;
            this.line3.Left = 0.5480837F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.7339998F;
            this.line3.Width = 0.4029119F;
            this.line3.X1 = 0.9509956F;
            this.line3.X2 = 0.5480837F;
            this.line3.Y1 = 0.7340001F;
            this.line3.Y2 = 0.7339998F;
            // 
            // label9
            // 
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.554F;
            this.label9.Name = "label9";
            this.label9.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label9.Text = "Rank";
            this.label9.Top = 0.508F;
            this.label9.Width = 0.3910002F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtLowScoreTocase});
            this.groupFooter1.Height = 0.2916667F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.GroupFooter1Format);
            // 
            // txtLowScoreTocase
            // 
            this.txtLowScoreTocase.Height = 0.2F;
            this.txtLowScoreTocase.Left = 0.128F;
            this.txtLowScoreTocase.Name = "txtLowScoreTocase";
            this.txtLowScoreTocase.Text = null;
            this.txtLowScoreTocase.Top = 0.056F;
            this.txtLowScoreTocase.Width = 4.756F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0.02083333F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.DataField = "CenterName";
            this.groupHeader2.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader2.Height = 0F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0.02083333F;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // StandingByCenterReport
            // 
            this.MasterReport = false;
            sqlDBDataSource1.ConnectionString = "data source=.\\SQLEXPRESS2012;initial catalog=SampleAssociation;integrated security=SSP" +
    "I;persist security info=False";
            sqlDBDataSource1.SQL = null;
            this.DataSource = sqlDBDataSource1;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-si" +
            "ze: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
            "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.StandingsByCityReport_FetchData);
            this.ReportStart += new System.EventHandler(this.StandingsByCityReport_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressFrom1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandicap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEntryNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxRank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLowScoreTocase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
