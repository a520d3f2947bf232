/*
 * Average and membership contract for one person's entry, exposing the entering average,
 * verification flags and membership text, with load and save steps and change tracking.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp
{
    public interface ISignUpAverageAndMembershipView : IBindingValidatingView<SignUpAverageAndMembershipViewModel>
    {
        long PersonId { get; set; }
        long RosterParticipantId { get; set; }

        long EntryId { get; set; }

        int EnteringAverage { get; set; }
        void LoadDetail();
        bool EnteringAverageVerified { get; set; }
        bool Save();
        string Membership { get; set; }
        bool AverageManuallyVerified { get; set; }

        EventHandler<IdNameEventArgs> ItemChanged { get; set; } 

        /// <summary>
        /// HasChanged and IsGainingFocus are settable by callers rather than derived through this
        /// interface.
        /// </summary>
        bool HasChanged { get; set; }
        bool IsGainingFocus { get; set; }

        void SelectAverage();
    }
}
