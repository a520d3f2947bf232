/*
 * An association list view that also holds the selected association's name.
 */
namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IAssociationOpenView : IAssociationListView
    {
        string SelectedAssociationName { get;  set; }
    }
}
