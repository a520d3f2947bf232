/*
 * Dialog outcomes, with None as the value 0 and an extra Person result after No.
 */
namespace FENROVAN.WinLabs.Presenters.Views
{
    public enum DialogResultView
    {
        None,
        OK,
        Cancel,
        Abort,
        Retry,
        Ignore,
        Yes,
        No,
        Person
    }
}
