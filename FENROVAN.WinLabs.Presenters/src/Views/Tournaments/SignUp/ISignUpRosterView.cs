/*
 * Describes the roster sign-up screen, bound to a SignUpRosterViewModel. It nests a person detail
 * view and an average-and-membership view and exposes separate validation and save steps.
 */
using System;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp
{
    public interface ISignUpRosterView : IBindingValidatingView<SignUpRosterViewModel>, IBaseView, IDisposable
    {
        IPersonDetailView PersonDetailView { get; }
        ISignUpAverageAndMembershipView AverageAndMembershipView { get; set; }

        void Reload(long? entryId);

        void DisableMoveButtons();

        long TrnRosterParticipantId { get; set; }
        long EntryId { get; set; }

        long PersonId { get; set; }
        int EnteringAverage { get; set; }

        bool UnSavedParticipant { get; set; }


        /// <summary>
        /// Both return a bool, so a caller can check ValidatePerson before calling Save and stop on
        /// false.
        /// </summary>
        bool ValidatePerson();
        bool Save();

        void DisableRosterGrid(bool shouldDisable);
    }
}
