/*
 * Contract for a copy view that composes tournament search and define views, holds from and to
 * tournament ids, and exposes a copy flag and a copied callback.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ICopyEventView : IBaseView
    {
        ITournamentSearchView SearchView { get; set; }
        ITournamentDefineView DefineView { get; set; }

        long CopyFromTournamentId { get; set; }
        long CopyToTournamentId { get; set; }

        EventHandler ItemCopied { get; set; }

        bool ShouldCopy { get; set; }

        void UpdateDefine();
    }
}
