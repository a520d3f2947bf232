namespace FENROVAN.WinLabs.Presenters.Views
{
    /// <summary>
    /// The About box (Help ▸ About): the program's version and the database version that
    /// AboutPresenter reads.
    /// </summary>
    public interface IAboutView : IBaseView
    {
    }
}
