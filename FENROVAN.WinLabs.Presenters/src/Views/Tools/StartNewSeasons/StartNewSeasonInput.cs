/*
 * Declares an empty class that has no members or behaviour of its own.
 */
namespace FENROVAN.WinLabs.Presenters.Views.Tools.StartNewSeasons
{
    public class StartNewSeasonInput
    {
    }
}
