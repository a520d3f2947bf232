/*
 * Contract for the league search view, which is both a bound, validating view and an
 * ILeagueSelectionView. It adds list actions (reload, refresh, add, delete, register), tab
 * selection and creation of a league detail view.
 */
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface ILeagueSearchView : IBindingValidatingView<LeagueSearchViewModel>, ILeagueSelectionView
    {

        bool IsAdvancedSearch { get; set; }
        bool CanChangeLastSelection { get; set; }
        bool Enabled { get; set; }

        void SelectBowlerTab(long leagueId);
        /// <summary>
        /// Only the center id is required; the league and person ids default to null.
        /// </summary>
        void Reload(long centerId, long? leagueId = null, long? personId = null);
        void RefreshList();
        void Delete();
        void Add();
        ILeagueDetailView CreateDetailView(long centerId, long? leagueId);
        void Register();
        void SelectLeague(LeagueSearchItemViewModel newLeague);
    }
}
