/*
 * Two sort keys: by product name or by league name.
 */
namespace FENROVAN.WinLabs.Presenters.Views
{
    public enum GroupSortBy
    {
        ProductName,
        LeagueName
    }
}
