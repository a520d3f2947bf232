/*
 * Base view with one string property for the chosen transmit option.
 */
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface ITransmitOptionsView : IBaseView
    {
        string Selection { get; set; }
    }
}
