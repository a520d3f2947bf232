/*
 * Three-tab wizard contract for substituting a bowler; it composes the absentee, substitute and
 * other-events views and exposes toggles for the back and next buttons.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ISubstituteBowlerWizardView : ITabSelectionView
    {
        string TabAbsenteeBowler { get; set; }
        string TabSubstituteBowler { get; set; }
        string TabOtherEventTaken { get; set; }

        IOtherEventsTakenView OtherEventsTakenView { get; set; }
        IAbsenteeBowlerView AbsenteeBowlerView { get; set; }
        ISubstituteBowlerView SubstituteBowlerView { get; set; }

        EventHandler<IdNameEventArgs> ItemChanged { get; set; }
        /// <summary>
        /// This id is nullable while SelectedSessionId is not, so having no participant is
        /// represented as null.
        /// </summary>
        long? SelectedParticipantId { get; set; }

        void DisableBackButton();
        void EnableBackButton();
        void DisableNextButton();
        void EnableNextButton();

        long SelectedSessionId { get; set; }

        /// <summary>
        /// These mirror the same-named first-substitution members of ISubstituteBowlerView and have
        /// the same types.
        /// </summary>
        short FirstSubGameBowled { get; set; }

        short FirstSubFrameBowled { get; set; }

        short FirstSubGameScore { get; set; }

        TrnEvent FirstEvent { get; set; }

        long SubstituteRosterBowlerId { get; set; }

    }
}
