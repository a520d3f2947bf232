/*
 * Selects league kits (0) or folders (1) as the labels not yet printed; LeagueKit is also the
 * enum's default value.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums
{
    public enum LeagueFilterLabelsNotPrintedType
    {
        LeagueKit = 0,
        Folders = 1
    }
}
