namespace FENROVAN.WinLabs.Presenters
{
    /// <summary>
    /// A presenter that loads its view (BindingBasePresenter).
    /// </summary>
    public interface IPresenter : IBasePresenter
    {
    }
}
