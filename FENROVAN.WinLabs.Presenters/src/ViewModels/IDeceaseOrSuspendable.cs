/*
 * Two settable flags, IsDeceased and IsSuspended, that a view model can expose.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public interface IDeceaseOrSuspendable
    {
        bool IsDeceased { get; set; }
        bool IsSuspended { get; set; }
    }
}
