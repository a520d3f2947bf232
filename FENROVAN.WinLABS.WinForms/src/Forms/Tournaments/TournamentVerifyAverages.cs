/*
 * Adds a second option group under the shared Squads group and routes the base dialog's hooks to a
 * presenter. The constructor builds the options and obtains the presenter. The base Load handler
 * then calls LoadPresenter to bind the form. After that, the event-and-squad combo box calls
 * SelectEventAndSquad, and OK calls Run.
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
    /// Verify Averages, from the Prepare For Squad tab: checks the entering averages of the squads
    /// chosen, skipping or re-verifying the ones verified by hand.
    /// </summary>
    public class TournamentVerifyAverages : TournamentSquadOptions, ITournamentVerifyAveragesView
    {
        private readonly TournamentVerifyAveragesPresenter _presenter;
        private readonly RadioButton radioSkip;
        private readonly RadioButton radioReverify;

        public TournamentVerifyAverages() : base(typeof(TournamentVerifyAveragesViewModel), "Verify Averages")
        {
            // AddGroup places each group at the running _top, which the base constructor left just
            // below the Squads group, so this group stacks under it. Its two radio buttons exclude
            // only each other.
            var averages = AddGroup("Averages verified by hand");
            radioSkip = AddOption(averages, "Skip them");
            radioReverify = AddOption(averages, "Verify them again");
            _presenter = ServiceLocator.GetPresenter<TournamentVerifyAveragesPresenter>(this);
        }

        public IBindingView<TournamentVerifyAveragesViewModel> BindingView { get; set; }

        public IValidatingView<TournamentVerifyAveragesViewModel> ValidatingView { get; set; }

        public bool SkipAverage { get { return radioSkip.Checked; } set { radioSkip.Checked = value; } }

        public bool RevifyAverage { get { return radioReverify.Checked; } set { radioReverify.Checked = value; } }

        protected override void LoadPresenter()
        {
            // BindingView must exist before the validation control is built from it, and both must
            // exist before _presenter.Load. The base Load handler reaches this method only when
            // ServiceLocator.HasScanned is true.
            BindingView = CreateBindingControl<TournamentVerifyAveragesViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonOK);
            _presenter.Load();
        }

        protected override void SelectEventAndSquad()
        {
            _presenter.SelectEventAndSquad();
        }

        protected override void Run()
        {
            // The properties are updated before verifyAverage runs, and the base OK handler shows
            // the wait cursor around both calls.
            _presenter.UpdateVerifyAveragesProperties();
            _presenter.verifyAverage();
        }
    }
}
