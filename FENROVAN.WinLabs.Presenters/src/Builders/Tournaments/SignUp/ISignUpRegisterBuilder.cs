/*
 * Declares building the register view model for an optional session and entry, and looking up a
 * transaction or its method by an optional transaction id.
 */
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    public interface ISignUpRegisterBuilder
    {
        SignUpRegisterViewModel GetViewModel(long? sessionId = null, long? entryId = null);
        string GetTransactionMethod(long? transactionId = null);
        TrnEntryAcctTransaction GetTransaction(long? transactionId = null);
    }
}
