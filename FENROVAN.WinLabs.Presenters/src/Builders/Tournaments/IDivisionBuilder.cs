/*
 * Builds a tournament division view model from an optional event, division, choice number and
 * division type, all defaulting to null. Each of the other members takes that view model, some
 * with the division view or a TrnDivision, and returns a view model. The caller should use the
 * returned view model after each call.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface IDivisionBuilder
    {
        DivisionViewModel GetViewModel(long? EventId = null, long? DivisionId = null, 
            short? choiceNumber = null, string DivisionType = null);

        DivisionViewModel ReUpdateViewModel(DivisionViewModel vm, IDivisionView View);

        DivisionViewModel createNewRow(DivisionViewModel viewModel);

        DivisionViewModel UpdateSelectedDivisionOnDetailsChanged(DivisionViewModel viewModel, TrnDivision division);

        DivisionViewModel SetEnabled(DivisionViewModel viewModel, IDivisionView View);
    }
}
