namespace FENROVAN.WinLabs.Presenters
{
    /// <summary>
    /// What a view holds as its presenter (IBaseView.Presenter).
    /// </summary>
    public interface IBasePresenter
    {
    }
}
