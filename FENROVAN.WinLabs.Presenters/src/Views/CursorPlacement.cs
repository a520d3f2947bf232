/*
 * Five cursor positions, with Default as the value 0.
 */
namespace FENROVAN.WinLabs.Presenters.Views
{
    public enum CursorPlacement
    {
        Default,
        FirstField,
        Reason,
        Adjustment,
        NewAmount
    }
}
