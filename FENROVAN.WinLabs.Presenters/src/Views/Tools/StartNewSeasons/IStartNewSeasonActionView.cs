/*
 * Action-step view contract; StartProcess is a settable handler property, not an event, so
 * assigning it replaces any previous handler.
 */
using System;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons;

namespace FENROVAN.WinLabs.Presenters.Views.Tools.StartNewSeasons
{
    public interface IStartNewSeasonActionView : IBindingValidatingView<StartNewSeasonActionViewModel>
    {
        EventHandler StartProcess { get; set; }

        void SelectExitButton();
    }
}
