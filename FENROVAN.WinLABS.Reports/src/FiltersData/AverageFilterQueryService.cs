
/*
 * Builds SQL fragments and loads DataTables of bowler averages for report filtering, using an
 * AverageFilter and a connection string that ConfigureAverageFilterQueryService must store before
 * any other call. GetAverageDataTableByBowlerIDs turns a table of PersonID values into a comma
 * list and picks either the established-average query or the book/composite function query. It can
 * add a computed Change column, then deletes rows that fail the minimum-average or change
 * thresholds and commits those deletions. ConfigureAverageJoinStatement instead returns a LEFT
 * JOIN clause for a caller's own query.
 */
namespace FENROVAN.WinLABS.Reports.FiltersData
{
    using FENROVAN.WinLABS.Reporting.Common;
    using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    public class AverageFilterQueryService : FilterQueryServiceBase, IAverageFilterQueryService
    {
        /// <summary>
        /// Letters removed by RemoveBowlingHand so that text such as "185R" parses as an integer.
        /// </summary>
        private readonly char[] _averageHands = new[] { 'L', 'R' };

        /// <summary>
        /// Table-valued functions joined by ConfigureAverageJoinStatement: book when IsBook is set,
        /// composite otherwise.
        /// </summary>
        private const string BookAverageSqlFunction = "fn_BookAverages";
        private const string CompositeAverageSqlFunction = "fn_CompositeAverages";
        private string ConnectionString { get; set; }
        /// <summary>
        /// Set only through ConfigureAverageFilterQueryService; every query method dereferences it,
        /// so calling one earlier throws a NullReferenceException.
        /// </summary>
        private AverageFilter _averageFilter;
        private ReportOptions _reportOptions;

        public void ConfigureAverageFilterQueryService(string connectionString, AverageFilter averageFilter, ReportOptions reportOptions)
        {
            this.ConnectionString = connectionString;
            this._averageFilter = averageFilter;
            this._reportOptions = reportOptions;
        }

        /// <summary>
        /// Joins the chosen function under the alias Average or PreviousYearAverage against p.ID,
        /// so the caller's FROM clause must expose a person source aliased p. With IsBook true,
        /// MinimumGames null and isCurrentYear true, the clause begins "LEFT JOIN
        /// dbo.fn_BookAverages(0, '" followed by the season text and "') Average ON
        /// Average.PersonID = p.ID".
        /// </summary>
        public string ConfigureAverageJoinStatement(bool isCurrentYear)
        {
            var storedProc = this._averageFilter.IsBook ? BookAverageSqlFunction : CompositeAverageSqlFunction;
            var minimumGames = this._averageFilter.MinimumGames ?? 0;
            var averageSeason = this._averageFilter.GetAverageSeason();
            var averageAlias = isCurrentYear ? "Average" : "PreviousYearAverage";
            var averageYearParameter = isCurrentYear ? this._averageFilter.AverageYear : this._averageFilter.PreviousAverageYear;

            // With no year, BowlingYear is compared to the SQL literal '' rather than the year
            // test being dropped.
            if (averageYearParameter == null)
            {
                return string.Format("LEFT JOIN dbo.{0}({1}, '{2}') {3} ON {3}.PersonID = p.ID AND {3}.BowlingYear = {4}", storedProc,
                    minimumGames, averageSeason, averageAlias, "''");
            }
            else
            {
                return string.Format("LEFT JOIN dbo.{0}({1}, '{2}') {3} ON {3}.PersonID = p.ID AND {3}.BowlingYear = {4}", storedProc,
                    minimumGames, averageSeason, averageAlias, averageYearParameter);
            }
        }

        /// <summary>
        /// Reads raw BowlerAverage rows for the given people, highest average first; peopleIds goes
        /// into the SQL text as is, so it must already be a valid comma-separated ID list.
        /// </summary>
        public DataTable GetEstablishedAverageDataTable(string peopleIds)
        {
            var selectColumns = new List<string>
                {
                        "ba.ID as BowlerAverageID",
                        "ba.PersonID",
                        "ba.BowlingYear",
                        "ba.Season",
                        "ba.Pins",
                        "ba.Games",
                        "ba.Average",
                        "ba.Hand",
                        "ba.IsVoided",
                        "ba.OBSessionID",
                        "ba.GameFormat",
                        "ba.IsYouth"
                        
                };

            var fromStatement = "FROM BowlerAverage ba";

            var filterList = new List<string>();

            filterList.Add(string.Format("PersonID IN ({0})", peopleIds));

            filterList.AddRange(this._averageFilter.GetFilterList(true, false, true, false, true, false));

            // Season tests are exclusive and checked in this order, so winter wins if both winter
            // and summer flags are set; with no flag set both seasons are kept.
            if (this._averageFilter.IsWinter)
            {
                filterList.Add("ba.Season = 'W'");
            }
            else if (this._averageFilter.IsSummer)
            {
                filterList.Add("ba.Season = 'S'");
            }
            else if (this._averageFilter.IsSummerNoWinter)
            {
                // Keeps one season per person and year: the winter row when a winter row with more
                // than MinimumGames games exists, otherwise the summer row. With MinimumGames 10,
                // 12 winter games keeps only the winter row; with 8 the winter row fails both
                // branches and only the summer row stays.
                var minimumGames = this._averageFilter.MinimumGames ?? 0;
                filterList.Add(string.Format(@"(
	                (((SELECT TOP 1 1 FROM BowlerAverage WHERE PersonID = ba.PersonID AND BowlingYear = ba.BowlingYear AND Season = 'W' AND Games > {0} ) IS NULL) AND Season = 'S' )
	                OR 
	                (((SELECT TOP 1 1 FROM BowlerAverage WHERE PersonID = ba.PersonID AND BowlingYear = ba.BowlingYear AND Season = 'W' AND Games > {0} ) = 1) AND Season = 'W' )
                )", minimumGames));
            }
            else
            {
                filterList.Add("ba.Season IN ('W','S')");
            }

            var sortList = new List<string>()
            {
                "ba.Average DESC"
            };

            var queryHelper = new QueryHelper();
            queryHelper.Load(selectColumns, fromStatement, filterList, sortList);

            return DataHelper.LoadData(this.ConnectionString, queryHelper.ToString());

        }

        /// <summary>
        /// sourceTable must contain a PersonID column, whose values become the ID list;
        /// includeChangeColumn adds the year-over-year Change column and filters on it.
        /// </summary>
        public DataTable GetAverageDataTableByBowlerIDs(DataTable sourceTable, bool includeChangeColumn = false)
        {
            var delimitedPeopleIds = this.ConvertSingleColumnTableToDelimitedList(sourceTable, "PersonID", ",");
            var result = this.GetAveragesDataTable(delimitedPeopleIds, includeChangeColumn);
            return result;
        }

        /// <summary>
        /// Returns an empty table without columns when AverageYear is null. Change must exist
        /// before FilterAveragesDataTable runs, because that step deletes every row whose Change is
        /// null once the column is present.
        /// </summary>
        private DataTable GetAveragesDataTable(string peopleIds, bool includeChangeColumn)
        {
            var averagesDataTable = new DataTable();

            if (this._averageFilter.AverageYear != null)
            {
                // If none of established, book or composite is set, the table stays empty and the
                // later steps find no columns to work on.
                if (this._averageFilter.IsEstablished)
                {
                    averagesDataTable = this.GetEstablishedAverageDataTable(peopleIds);
                }
                else if (this._averageFilter.IsBook || this._averageFilter.IsComposite)
                {
                    averagesDataTable = this.GetBookOrCompositeAveragesDataTable(peopleIds);
                }

                if (includeChangeColumn)
                {
                    this.ConfigureChangeColumn(averagesDataTable);
                }

                this.FilterAveragesDataTable(averagesDataTable);
                // Delete only marks rows; AcceptChanges removes them from Rows so callers never
                // read a deleted row, which would throw.
                averagesDataTable.AcceptChanges();
            }

            return averagesDataTable;
        }

        /// <summary>
        /// One row per person, holding the current and previous year's average from the chosen
        /// scalar function, where the previous year is AverageYear minus one. ISNULL turns a
        /// missing average into 0, which CalculateAverageChange treats as no data.
        /// </summary>
        private DataTable GetBookOrCompositeAveragesDataTable(string peopleIds)
        {
            var currentYear = this._averageFilter.AverageYear != null ? this._averageFilter.AverageYear.Value.ToString() : string.Empty;
            var previousYear = this._averageFilter.AverageYear != null ? (this._averageFilter.AverageYear.Value - 1).ToString() : string.Empty;

            var selectColumns = new List<string>() { "bowler.ID as PersonID" };

            if (this._averageFilter.IsBook)
            {
                selectColumns.Add(string.Format("ISNULL(dbo.fn_SimpleBookAverage(bowler.ID, {0}, {1}, '{2}'), 0) AS Average", currentYear, this._averageFilter.MinimumGames ?? 0, this._averageFilter.GetAverageSeason()));
                selectColumns.Add(string.Format("ISNULL(dbo.fn_SimpleBookAverage(bowler.ID, {0}, {1}, '{2}'), 0) AS PreviousYearsAverage", previousYear, this._averageFilter.MinimumGames ?? 0, this._averageFilter.GetAverageSeason()));
            }
            else if (this._averageFilter.IsComposite)
            {
                selectColumns.Add(string.Format("ISNULL(dbo.fn_CompositeAverage(bowler.ID, {0}, {1}, '{2}'), 0) AS Average", currentYear, this._averageFilter.MinimumGames ?? 0, this._averageFilter.GetAverageSeason()));
                selectColumns.Add(string.Format("ISNULL(dbo.fn_CompositeAverage(bowler.ID, {0}, {1}, '{2}'), 0) AS PreviousYearsAverage", previousYear, this._averageFilter.MinimumGames ?? 0, this._averageFilter.GetAverageSeason()));
            }

            var fromStatement = string.Format("FROM ( SELECT ID FROM Person WHERE ID IN ({0}) ) as bowler", peopleIds);
            var queryHelper = new QueryHelper();
            queryHelper.Load(selectColumns, fromStatement);

            var averagesDataTable = DataHelper.LoadData(this.ConnectionString, queryHelper.ToString());

            return averagesDataTable;
        }

        /// <summary>
        /// Fills the integer Change column only when the change reaches AverageChanged; other rows
        /// keep DBNull and are later deleted. Current 185 against previous 170 gives 15, which is
        /// kept with AverageChanged 10 and left null with 20. A null AverageChanged or a missing
        /// PreviousYearsAverage column leaves every row null.
        /// </summary>
        private void ConfigureChangeColumn(DataTable averageDataTable)
        {
            var averageColumnIndex = averageDataTable.Columns.IndexOf("Average");
            var previousYearAverageColumnIndex = averageDataTable.Columns.IndexOf("PreviousYearsAverage");

            var changeColumn = new DataColumn("Change");
            changeColumn.DataType = System.Type.GetType("System.Int32");
            averageDataTable.Columns.Add(changeColumn);

            foreach (DataRow row in averageDataTable.Rows)
            {
                var change = previousYearAverageColumnIndex == -1 ? null : this.CalculateAverageChange(row, averageColumnIndex, previousYearAverageColumnIndex);

                if (change != null && this._averageFilter.AverageChanged != null && change.Value >= this._averageFilter.AverageChanged.Value)
                {
                    row["Change"] = change;
                }
            }
        }

        /// <summary>
        /// Returns current minus previous, or null when either value is empty, is not a whole
        /// number after the hand letters are removed, or is not above zero. So "185R" against "170"
        /// gives 15, while a 0 default or text with a decimal point gives null.
        /// </summary>
        private int? CalculateAverageChange(DataRow row, int averageColumnIndex, int previousYearAverageColumnIndex)
        {
            int? difference = null;
            var currentAverage = row[averageColumnIndex].ToString();
            var previousYearAverage = row[previousYearAverageColumnIndex].ToString();
            if (!string.IsNullOrEmpty(currentAverage) && !string.IsNullOrEmpty(previousYearAverage))
            {
                var currentAverageString = this.RemoveBowlingHand(currentAverage);
                var previousYearAverageString = this.RemoveBowlingHand(previousYearAverage);

                int currentAverageValue = 0;
                int previousAverageValue = 0;
                if (Int32.TryParse(currentAverageString, out currentAverageValue) && Int32.TryParse(previousYearAverageString, out previousAverageValue))
                {
                    if (currentAverageValue > 0 && previousAverageValue > 0)
                    {
                        difference = currentAverageValue - previousAverageValue;
                    }
                }
            }

            return difference;
        }

        /// <summary>
        /// Removes every uppercase 'L' and 'R' anywhere in the text, not only a trailing one;
        /// lowercase letters stay.
        /// </summary>
        private string RemoveBowlingHand(string averageResult)
        {
            string cleanedAverage = averageResult;
            foreach (char hand in _averageHands)
            {
                cleanedAverage = cleanedAverage.Replace(hand.ToString(), string.Empty);
            }

            return cleanedAverage;
        }

        /// <summary>
        /// Each pass collects its matches with ToList before deleting, so rows are not deleted
        /// while Rows is being enumerated.
        /// </summary>
        private void FilterAveragesDataTable(DataTable averageDataTable)
        {
            var averageColumnIndex = averageDataTable.Columns.IndexOf("Average");
            var changeColumnIndex = averageDataTable.Columns.IndexOf("Change");

            if (this._averageFilter.ShowBowlerAverageAtLeast && !averageColumnIndex.Equals(-1))
            {
                averageDataTable.Rows.Cast<DataRow>().Where(x => this.InvalidMinimumAverageRecord(x, averageColumnIndex))
                    .ToList().ForEach(r => r.Delete());
            }

            // Change exists only when includeChangeColumn was set, so this pass then removes every
            // row without a qualifying change, and otherwise does nothing.
            if (!changeColumnIndex.Equals(-1))
            {
                averageDataTable.Rows.Cast<DataRow>().Where(x => this.InvalidChangeRecord(x, changeColumnIndex))
                    .ToList().ForEach(r => r.Delete());
            }
        }
 
        /// <summary>
        /// A row fails when its average parses and is at or below MinimumAverage: with 150, a 150
        /// is removed and a 151 kept. Empty or unparseable averages, or a null MinimumAverage, keep
        /// the row.
        /// </summary>
        private bool InvalidMinimumAverageRecord(DataRow row, int averageColumnIndex)
        {
            var invalid = false;
            var averageResult = row[averageColumnIndex].ToString();
            if (!string.IsNullOrEmpty(averageResult))
            {
                int averageResultInt;
                var averageResultCleaned = this.RemoveBowlingHand(averageResult);
                if (Int32.TryParse(averageResultCleaned, out averageResultInt))
                {
                    if (this._averageFilter.MinimumAverage != null)
                    {
                        invalid = averageResultInt <= this._averageFilter.MinimumAverage.Value;
                    }
                }
            }

            return invalid;
        }

        private bool InvalidChangeRecord(DataRow row, int changeColumnIndex)
        {
            return row[changeColumnIndex].Equals(DBNull.Value);
        }
    }
}
