/*
 * Tabbed tournament manager contract that holds one view per workflow stage, from define through
 * print checks, a caption string for each tab, and the currently selected ids.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ITournamentManagerView : ITabSelectionView
    {
        /// <summary>
        /// Creating a define view and attaching it are two separate calls on this contract.
        /// </summary>
        ITournamentDefineView CreateDefineView();
        void AddDefineView(ITournamentDefineView defineView);

        ITournamentDefineView DefineView { get; set; }
        ITournamentSignUpView SignUpView { get; set; }
        ITournamentPrepareForSquadView PrepareForSquadView { get; set; }
        ITournamentRecordResultsView RecordResultsView { get; set; }
        ITournamentDetermineWinnersView DetermineWinnersView { get; set; }
        ITournamentAwardPrizesView AwardPrizesView { get; set; }
        ITournamentPrintChecksView PrintChecksView { get; set; }

        IBaseView SelectedView { get; set; }
           
        string TabDefine { get; set; }
        string TabSignUp { get; set; }
        string TabPrepareForSquad { get; set; }
        string TabRecordResults { get; set; }
        string TabDetermineWinners { get; set; }
        string TabAwardPrizes { get; set; }
        string TabPrintChecks { get; set; }

        /// <summary>
        /// All four context ids are nullable, so each level can be unset independently of the
        /// others.
        /// </summary>
        long? TournamentId { get; set; }
        long? EventId { get; set; }
        long? DivisionId { get; set; }
        long? SquadId { get; set; }

        EventHandler<TournamentSavedEventArgs> ItemSaved { get; set; }


        void ReLoad();
        void SetToolStripButtonsVisibility(string selectedTab);
       
        void EnableChangeOption(bool enable);
        void EnableDeleteOption(bool enable);
        /// <summary>
        /// This is a settable flag separate from TournamentId, so this interface does not derive it
        /// from the id.
        /// </summary>
        bool IsTournamentDefined { get; set;}
     }
}
