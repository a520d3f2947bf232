/*
 * Lists the fonts a report may be given; label stock setup uses TimesNewRoman.
 */
namespace FENROVAN.WinLABS.Reports.Entities
{
    public enum SupportedFonts
    {
        TimesNewRoman
        , Verdana
    }
}
