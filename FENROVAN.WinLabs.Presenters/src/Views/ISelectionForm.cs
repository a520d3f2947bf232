/*
 * Single-method contract for a form that can store its current selection.
 */
namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface ISelectionForm
    {
        void StoreSelection();
    }
}
