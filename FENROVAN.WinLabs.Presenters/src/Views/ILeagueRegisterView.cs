/*
 * Contract for the bound, validating league register of one league. It has an UpdateBalance
 * handler taking BalanceChangedEventArg and a call to show its last row.
 */
using System;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface ILeagueRegisterView : IBindingValidatingView<LeagueRegisterViewModel>
    {
        EventHandler<BalanceChangedEventArg> UpdateBalance { get; set; }
        void ShowLastRow();
        long LeagueID { get; set; }
    }
}
