/*
 * Builds the Verify Memberships dialog on the shared squad-options base. It stacks a second group
 * of two exclusive radio buttons under the Squads group and forwards each base hook to the
 * presenter. The order is: construct and obtain the presenter, bind and load on the form's Load,
 * re-select when the squad choice is committed, and run on OK.
 */
namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    using System.Windows.Forms;
    using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
    using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
    using FENROVAN.WinLabs.Presenters.Views;
    using FENROVAN.WinLabs.Presenters.Views.Tournaments;
    using FENROVAN.WinLABS.Common;

    /// <summary>
    /// Verify Memberships, from the Prepare For Squad tab: checks the memberships of the bowlers
    /// of the squads chosen, skipping or re-verifying the ones verified by hand.
    /// </summary>
    public class TournamentVerifyMemberships : TournamentSquadOptions, ITournamentVerifyMembershipsView
    {
        private readonly TournamentVerifyMembershipsPresenter _presenter;
        private readonly RadioButton radioSkip;
        private readonly RadioButton radioReverify;

        public TournamentVerifyMemberships() : base(typeof(TournamentVerifyMembershipsViewModel), "Verify Memberships")
        {
            // This group must be added after the base constructor has laid out the Squads group,
            // because AddGroup takes its position from _top as that constructor left it.
            var memberships = AddGroup("Memberships verified by hand");
            radioSkip = AddOption(memberships, "Skip them");
            radioReverify = AddOption(memberships, "Verify them again");
            _presenter = ServiceLocator.GetPresenter<TournamentVerifyMembershipsPresenter>(this);
        }

        public IBindingView<TournamentVerifyMembershipsViewModel> BindingView { get; set; }

        public IValidatingView<TournamentVerifyMembershipsViewModel> ValidatingView { get; set; }

        public bool SkipMembership { get { return radioSkip.Checked; } set { radioSkip.Checked = value; } }

        public bool RevifyMembership { get { return radioReverify.Checked; } set { radioReverify.Checked = value; } }

        protected override void LoadPresenter()
        {
            // The binding control is created first because the validation control needs it along
            // with buttonOK. Only then is the presenter loaded, and only if ServiceLocator has
            // scanned.
            BindingView = CreateBindingControl<TournamentVerifyMembershipsViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonOK);
            _presenter.Load();
        }

        protected override void SelectEventAndSquad()
        {
            _presenter.SelectEventAndSquad();
        }

        protected override void Run()
        {
            // The properties are updated first and then verifyMemberships is called. The wait
            // cursor shown by the base OK handler stays on until both calls return.
            _presenter.UpdateVerifyMembershipsProperties();
            _presenter.verifyMemberships();
        }
    }
}
