/*
 * A bowler search-and-update view scoped by center and session ids, which Reload also takes as
 * arguments. It offers Add, Delete and Search commands and a read-only SelectedBowlerId. It
 * returns the selected League and Person entities, and BowlerSelected takes IdEventArgs.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IBowlerSearchUpdateView : IBindingValidatingView<BowlerSearchUpdateViewModel>
    {
        bool ShowClose { get; set; }
        long CenterId { get; set; }
        long SessionId { get; set; }
        long? SelectedBowlerId { get; }
        void Reload(long centerId, long sessionId);
        EventHandler<IdEventArgs> BowlerSelected { get; set; }
        bool Enabled { get; set; }
        void Delete();
        void Add();
        void Search();
        League GetSelectedLeague();
        Person GetSelectedBowler();
    }
}
