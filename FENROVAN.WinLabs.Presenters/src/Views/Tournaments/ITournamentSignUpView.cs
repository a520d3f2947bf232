/*
 * Sign-up view contract reloaded by an optional session; it holds entry and session ids and
 * exposes create, delete and edit entry actions.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ITournamentSignUpView : IBindingValidatingView<TournamentSignUpViewModel>
    {
        void Reload(long? sessionId);
        long TrnEntryId { get; set; }
        long SessionId { get; set; }
        void CreateNewEntry();
        void DeleteEntry();
        void EditEntry();
    }
}
