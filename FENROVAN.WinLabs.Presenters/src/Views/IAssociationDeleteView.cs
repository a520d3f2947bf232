namespace FENROVAN.WinLabs.Presenters.Views
{
    /// <summary>
    /// The list of association databases from which one is deleted (AssociationDeletePresenter).
    /// </summary>
    public interface IAssociationDeleteView : IAssociationListView
    {
    }
}
