/*
 * Entry-fee view contract for one division, with flags for optional fees, included linage fee and
 * a required register rebuild, plus a saved callback and the tournament id.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ITournamentDivisionEntryFeeView : IBindingValidatingView<TournamentDivisionEntryFeeViewModel>
    {
        long TrnDivisionId { get; set; }
        bool IsFeesOptional { get; set; }
        bool IsLinageFeeIncluded { get; set; }

        bool IsRebuildRegisterRequired { get; set; }

        EventHandler<IdNameEventArgs> ItemSaved { get; set; }
        long TournamentId { get; set; }
    }
}
