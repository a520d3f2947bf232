/*
 * Exposes a single read-only flag saying whether the current user is an administrator.
 */
namespace FENROVAN.WinLabs.Presenters.Presenters
{
    public interface IWindowsUserUtility
    {
        bool CurrentUserIsAdministrator { get; }
    }
}
