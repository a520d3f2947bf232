/*
 * An event handler signature in the usual .NET (sender, e) shape, carrying UpdateRanksEventArgs.
 */
namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public delegate void UpdateRanksCompletedHander(object sender, UpdateRanksEventArgs e);
}
