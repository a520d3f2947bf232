/*
 * Declares the contract that turns an average, a hand code and a game format abbreviation into
 * yearbook text.
 */
namespace FENROVAN.WinLABS.Reports.Association.Average.Yearbook
{
    public interface IYearbookReportAverageTextService
    {
        string ConfigureYearbookAverageText(string average, string handCode, string gameFormatAbbreviation);
    }
}
