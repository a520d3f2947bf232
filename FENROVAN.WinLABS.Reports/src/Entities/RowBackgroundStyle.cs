/*
 * Names the row shading modes that RowBackgroundUtility reads: None never shades, OddRow
 * alternates every row, and each OddNRow keeps N rows in one shade.
 */
namespace FENROVAN.WinLABS.Reports.Entities
{
    public enum RowBackgroundStyle
    {
        None
        , OddRow
        , OddTwoRow
        , OddThreeRow
        , OddFourRow
        , OddFiveRow
        , OddSixRow
        , OddSevenRow
        , OddEightRow
        , OddNineRow
        , OddTenRow
    }
}
