/*
 * Answers, for each id and column index, whether to show a duplicate alert, and also offers a
 * Reset method.
 */
namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp
{
    public interface IDuplicateAlertService
    {
        void Reset();
        bool ShouldShowDuplicateAlertFor(long id, int columnIndex);
    }
}
