/*
 * Base view with tabs addressed by name: read the selected tab, select one, or enable or disable
 * one.
 */
namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface ITabSelectionView : IBaseView
    {
        string SelectedTabName { get; }
	    void SetTabEnabled(string tabName, bool enabled);
        void SelectTab(string tabName);
    }
}
