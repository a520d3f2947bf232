using FENROVAN.WinLABS.Entities.Roles;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters
{
    /// <summary>
    /// Presenter for the roles a bowler holds (league, tournament and association officer, center
    /// owner or manager, bowler). A selectable view hands the chosen role to ItemSelected.
    /// </summary>
    public class BowlerRolePresenter : BindingBasePresenter<BowlerRoleViewModel>
    {
        private readonly IBowlerRoleBuilder _builder;

        public IBowlerRoleView View { get; set; }

        public BowlerRolePresenter(IBowlerRoleBuilder builder)
        {
            _builder = builder;
        }

        protected override BowlerRoleViewModel GetViewModelBindings()
        {
            BowlerRoleViewModel viewModel = _builder.GetViewModel(View.BowlerId);
            return _builder.Search(viewModel);
        }

        protected override IBindingValidatingView<BowlerRoleViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Only a selectable view with a listener takes a role; the view closes once it is handed
        /// on.
        /// </summary>
        public void Select(Role role)
        {
            if (!View.IsSelectable || role == null || View.ItemSelected == null)
            {
                return;
            }

            View.ItemSelected(this, new IdNameEventArgs(role, role.RoleName));
            View.Close();
        }
    }
}
