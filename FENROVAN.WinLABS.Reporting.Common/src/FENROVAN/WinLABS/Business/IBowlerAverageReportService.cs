/*
 * Declares a lookup of a person's book average, returned as a short, by game format with an
 * optional year, season and minimum number of games.
 */
using FENROVAN.WinLABS.Reporting.Common.Data;

namespace FENROVAN.WinLABS.Business
{
    public interface IBowlerAverageReportService
    {
        short GetBookAverage(long personId, string gameFormat, short? year, string season, short? minGames);
    }
}
