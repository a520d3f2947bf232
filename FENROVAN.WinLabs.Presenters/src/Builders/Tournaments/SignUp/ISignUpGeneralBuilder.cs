/*
 * Declares the general tab of an entry sign-up. It builds the view model for an optional session
 * and entry, fetches the TrnEntry, and gives the next entry number for a session. It also applies
 * a chosen association or center and updates the entry number and the received, confirmed and
 * rejected dates.
 */
using System;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    public interface ISignUpGeneralBuilder
    {
        SignUpGeneralViewModel GetViewModel(long? sessionId = null, long? entryId = null);

        /// <summary>
        /// This overload reads the entry from the view model; the next one takes an entry id
        /// directly.
        /// </summary>
        TrnEntry GetEntry(SignUpGeneralViewModel viewModel);
        TrnEntry GetEntry(long entryId);

        /// <summary>
        /// Takes only a session id, so the next number is looked up per session.
        /// </summary>
        int GetNextEntryNumber(long sessionId);

        SignUpGeneralViewModel SelectAssociation(SignUpGeneralViewModel viewModel, Association association);
        SignUpGeneralViewModel SelectCenter(SignUpGeneralViewModel viewModel, long centerId, string centerName);
        SignUpGeneralViewModel UpdateEntryNumber(SignUpGeneralViewModel viewModel);
        SignUpGeneralViewModel UpdateDateRejected(SignUpGeneralViewModel viewModel, DateTime dateTime);
        SignUpGeneralViewModel UpdateDateConfirmed(SignUpGeneralViewModel viewModel, DateTime dateTime);
        SignUpGeneralViewModel UpdateDateReceived(SignUpGeneralViewModel viewModel, DateTime dateTime);
    }
}
