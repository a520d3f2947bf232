namespace FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons
{
    /// <summary>
    /// StartNewSeasonProcessViewModel class
    /// </summary>
    public class StartNewSeasonProcessViewModel : BaseViewModel
    {
    }
}
