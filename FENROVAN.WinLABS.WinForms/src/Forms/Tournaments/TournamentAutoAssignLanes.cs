/*
 * Builds the auto-assign options on the shared squad-options form: three groups of two radio
 * buttons, each button exposed to the presenter as a boolean that reads and writes its Checked.
 * LoadPresenter wires binding and validation before the presenter loads, and Run passes the
 * options through the presenter in a fixed order before asking it to assign lanes.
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
    /// Auto-Assign Lanes, from the Prepare For Squad tab: gives the teams of the squads chosen
    /// their starting lanes, in the lane order and entry order picked.
    /// </summary>
    public class TournamentAutoAssignLanes : TournamentSquadOptions, ITournamentAutoAssignLanesView
    {
        private readonly TournamentAutoAssignLanesPresenter _presenter;
        private readonly RadioButton radioFromCenterLane;
        private readonly RadioButton radioLowLane;
        private readonly RadioButton radioFirstEntries;
        private readonly RadioButton radioHighAverage;
        private readonly RadioButton radioLowNumbered;
        private readonly RadioButton radioHighNumbered;

        public TournamentAutoAssignLanes() : base(typeof(TournamentAutoAssignLanesViewModel), "Auto-Assign Lanes")
        {
            // The presenter assigns the squad it was opened with; it has no way to choose another.
            comboBoxEventSquad.Enabled = false;
            var method = AddGroup("Assign lanes");
            radioFromCenterLane = AddOption(method, "From the center lane out");
            radioLowLane = AddOption(method, "From the low lane up");
            var bestLanes = AddGroup("Best lanes to");
            radioFirstEntries = AddOption(bestLanes, "The first entries received");
            radioHighAverage = AddOption(bestLanes, "The highest entering averages");
            var fillLanes = AddGroup("Fill all lanes on");
            radioLowNumbered = AddOption(fillLanes, "Low numbered lanes first");
            radioHighNumbered = AddOption(fillLanes, "High numbered lanes first");
            // The presenter is obtained last, after all six radio buttons exist, so a presenter
            // reading the Is properties while it is created finds them set; moving this line up
            // would leave them null.
            _presenter = ServiceLocator.GetPresenter<TournamentAutoAssignLanesPresenter>(this);
        }

        public IBindingView<TournamentAutoAssignLanesViewModel> BindingView { get; set; }

        public IValidatingView<TournamentAutoAssignLanesViewModel> ValidatingView { get; set; }

        /// <summary>
        /// Each property mirrors one radio button's Checked; the pairs IsFromCenterLane/IsLowLane,
        /// IsFirstEntries/IsHighAverage and IsLowNumbered/IsHighNumbered each belong to one group
        /// added in the constructor.
        /// </summary>
        public bool IsFromCenterLane { get { return radioFromCenterLane.Checked; } set { radioFromCenterLane.Checked = value; } }

        public bool IsLowLane { get { return radioLowLane.Checked; } set { radioLowLane.Checked = value; } }

        public bool IsFirstEntries { get { return radioFirstEntries.Checked; } set { radioFirstEntries.Checked = value; } }

        public bool IsHighAverage { get { return radioHighAverage.Checked; } set { radioHighAverage.Checked = value; } }

        public bool IsLowNumbered { get { return radioLowNumbered.Checked; } set { radioLowNumbered.Checked = value; } }

        public bool IsHighNumbered { get { return radioHighNumbered.Checked; } set { radioHighNumbered.Checked = value; } }

        protected override void LoadPresenter()
        {
            // Binding and validation views over bindingSource1 are created before the presenter
            // loads, with validation tied to buttonOK.
            BindingView = CreateBindingControl<TournamentAutoAssignLanesViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonOK);
            _presenter.Load();
        }

        protected override void Run()
        {
            // The four update calls come before AutoAssignLanes, so whatever they take from the
            // view is in place when lanes are assigned; moving AutoAssignLanes up would run it
            // before they are made.
            _presenter.UpdateAssignLanesProperties();
            _presenter.UpdateAssignMethod();
            _presenter.UpdateAssignBestLanesTo();
            _presenter.UpdateFillAllLanesOn();
            _presenter.AutoAssignLanes();
        }
    }
}
