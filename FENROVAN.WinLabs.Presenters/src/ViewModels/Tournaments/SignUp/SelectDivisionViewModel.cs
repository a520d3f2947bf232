/*
 * Declares a view model that adds no members to BaseViewModel.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp
{
    public class SelectDivisionViewModel : BaseViewModel
    {
    }
}
