/*
 * Builds a print check detail view model from a check id, and converts it back into a TrnCheck
 * entity.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface IPrintCheckDetailBuilder
    {
        PrintCheckDetailViewModel GetViewModel(long trnCheckId);
        TrnCheck GetCheck(PrintCheckDetailViewModel viewModel);
    }
}
