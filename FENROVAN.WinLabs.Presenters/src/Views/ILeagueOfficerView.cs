/*
 * Contract for the bound, validating league officer form of one session. Its BeforeSave
 * CancelEventHandler lets the caller veto a save by setting Cancel, AfterSave follows, and it
 * carries the league type and flags.
 */
using System;
using System.ComponentModel;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface ILeagueOfficerView : IBindingValidatingView<LeagueOfficerFormViewModel>
    {
        long SessionId { get; set; }
        EventHandler AfterSave { get; set; }
        CancelEventHandler BeforeSave { get; set; }
        LeagueMixTypes LeagueType { get; set; }
        bool IsManaged { get; set; }
        bool IsYouth { get; set; }
        bool IsOldLeague { get; set; }
        
    }
}
