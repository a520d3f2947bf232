namespace FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons
{
    /// <summary>
    /// A model for viewing start new season.
    /// </summary>
    public class StartNewSeasonViewModel : BaseViewModel
    {
    }
}
