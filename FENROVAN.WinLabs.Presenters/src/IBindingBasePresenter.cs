namespace FENROVAN.WinLabs.Presenters
{
    /// <summary>
    /// A presenter that binds a view model to its view and validates it (BindingBasePresenter).
    /// </summary>
    public interface IBindingBasePresenter : IBasePresenter
    {
    }
}
