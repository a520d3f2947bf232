/*
 * Builds one person's averages query, runs it and binds the result to the report, then writes the
 * group header title from the same average filter. LoadData takes the column list, a FROM clause
 * picked by the filter and a WHERE list with an optional bowling-year window, and hands them to
 * QueryHelper. It runs the resulting text through DataHelper with the connection string given to
 * the constructor and passes the rows to the LoadData overload that takes data. The filter stored
 * at construction drives both the data source and the title.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;

namespace FENROVAN.WinLABS.Reports;

/// <summary>
/// Summary description for BowlerProfileAverageReport.
/// </summary>
public partial class BowlerProfileAverageReport : SubReportBase
{
    /// <summary>
    /// Shared by ConfigureFromList, which picks the data source, and ConfigureAverageTitle, which
    /// describes it, so the query and its heading stay consistent.
    /// </summary>
    private readonly AverageFilter _averageFilter;

    public BowlerProfileAverageReport(string connectionString, AverageFilter averageFilter)
        : base(connectionString)
    {
        _averageFilter = averageFilter;
        InitializeComponent();
    }

    /// <summary>
    /// BowlingYear is shown as a span: 2023 gives RIGHT '23', plus one is 24, formatted '24', so
    /// "2023-24". Season codes other than W or S give NULL, while Hand codes other than R or L give
    /// an empty string.
    /// </summary>
    internal void LoadData(long personId, short? bowlingYear)
    {
        //LOAD AND RENDER DATA
        var columns = new List<string>() {
            "ba.PersonID",
            "CONCAT(ba.BowlingYear, '-', FORMAT((RIGHT(ba.BowlingYear, 2) + 1), '00')) as BowlingYear",
            "CASE WHEN ba.Season = 'W' THEN 'Winter' WHEN ba.Season = 'S' THEN 'Summer' END as Season",
            "ba.Pins",
            "ba.Games",
            "ba.Average",
            "CASE WHEN ba.Hand = 'R' THEN 'Right' WHEN ba.Hand = 'L' THEN 'Left' ELSE '' END as Hand",
            "gf.Abbreviation as GameFormat",
            @"CASE 
                    WHEN s.ID IS NOT NULL 
                    THEN ob.Name 
                    ELSE 
                        CASE 
                            WHEN la.NationalIDPrefix <> ba.EnteredByNationalID 
                            THEN CONCAT('Assn# ', diffLA.LocalAssociationNo, ' - ', FORMAT(ba.OBSessionSanctionNo, '000000'), ' - ', ob.Name) 
                            ELSE CONCAT(FORMAT(ba.OBSessionSanctionNo, '000000'), ' - ', ob.Name) 
                            END 
                END as League"
        };
        var tables = ConfigureFromList();
        var parameters = ConfigureFilterList(bowlingYear);
        // The person condition is added after the optional year window, so it is always present.
        parameters.Add($"PersonID = {personId}");
        var orderBy = new List<string>() {
            "ba.BowlingYear",
            "ba.Season DESC",
            "ba.Average DESC",
            "ba.Games DESC",
            "ba.Hand",
            "ba.VoidedBy"
        };

        // isDistinct is false, so duplicate average rows are kept.
        QueryHelper.Load(columns, tables, parameters, orderBy, isDistinct: false);
        var data = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        LoadData(data);
    }

    private List<string> ConfigureFilterList(short? bowlingYear)
    {
        var list = new List<string>();

        // A null, zero or negative year adds no year condition.
        if (bowlingYear.HasValue && bowlingYear.Value > 0)
        {
            // For 2023 the window is from '20230801' up to, but not including, '20240801', because
            // the end date plus one day is used as an exclusive bound. Rows without a session fall
            // back to matching ba.BowlingYear directly.
            var startAugust = new DateTime(bowlingYear.Value, 8, 01);
            var endJuly = new DateTime(bowlingYear.Value + 1, 7, 31);
            list.Add($@"( 
                                                    (s.ID IS NOT NULL AND (s.ScheduleBegins >= '{startAugust.ToString("yyyyMMdd", CultureInfo.InvariantCulture)}' AND s.ScheduleBegins < '{endJuly.AddDays(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture)}')) 
                                                    OR 
                                                    (s.ID IS NULL AND ba.BowlingYear = {bowlingYear}) 
                                                )");
        }

        return list;
    }

    private string ConfigureFromList()
    {
        var averagingFunction = string.Empty;

        // IsEstablished is checked first, so it wins if IsBook is also set.
        if (_averageFilter.IsEstablished)
        {
            averagingFunction = "BowlerAverage";
        }
        else if (_averageFilter.IsBook)
        {
            // A missing minimum becomes 0 before being written into the function call.
            var minimumGames = _averageFilter.MinimumGames ?? 0;
            averagingFunction = $"dbo.fn_BookAverages({minimumGames}, '{_averageFilter.GetAverageSeason()}')";
        }

        // Left joins keep average rows that have no matching format, session or league. The CROSS
        // APPLY pairs each row with LocalAssociation rows, whose prefix the League column compares
        // with ba.EnteredByNationalID.
        return $@"FROM {averagingFunction} ba
                                    LEFT OUTER JOIN GameFormat gf ON (gf.Code = ba.GameFormat)
                                    LEFT OUTER JOIN OBSession s ON ba.OBSessionID = s.ID
                                    LEFT OUTER JOIN OrganizedBowling ob ON s.OrganizedBowlingID = ob.ID
                                    LEFT OUTER JOIN (
	                                    SELECT NationalIDPrefix,
		                                    LocalAssociationNo
	                                    FROM VW_AssociationWithFixedPrefix as Association
                                    ) diffLA ON diffLA.NationalIDPrefix = ba.EnteredByNationalID
                                    CROSS APPLY LocalAssociation la";
    }

    #region Activereports Methods

    /// <summary>
    /// Runs each time the group header is formatted and sets the title from the filter, not from
    /// the row's BowlingYear.
    /// </summary>
    private void GroupHeader1Format(object sender, EventArgs e)
    {
        txtAveragesTitle.Text = ConfigureAverageTitle();
    }

    private string ConfigureAverageTitle()
    {
        var minimumGames = _averageFilter.MinimumGames ?? 0;

        var averageTypes = string.Empty;

        // The first matching flag wins. With no flag set, the title says "Winter and Summer", for
        // example "(Winter and Summer, at least 0 games)" when MinimumGames is null.
        if (_averageFilter.IsWinter)
        {
            averageTypes = "Winter only";
        }
        else if (_averageFilter.IsSummer)
        {
            averageTypes = "Summer only";
        }
        else if (_averageFilter.IsSummerNoWinter)
        {
            averageTypes = "Summer if no Winter";
        }
        else
        {
            averageTypes = "Winter and Summer";
        }

        return $"{_averageFilter.GetAverageTypeString()} Averages ({averageTypes}, at least {minimumGames} games)";
    }


    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
    }
    #endregion
}
