/*
 * Check view contract bound to PrintCheckDetailViewModel; it holds the selected TrnCheck and its
 * id as two separately settable members, plus a change callback.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ITournamentCheckView : IBindingValidatingView<PrintCheckDetailViewModel>
    {
        EventHandler<IdNameEventArgs> ItemChanged { get; set; }

        TrnCheck SelectedCheck { get; set; }

        long SelectedCheckId { get; set; }
    }
}
