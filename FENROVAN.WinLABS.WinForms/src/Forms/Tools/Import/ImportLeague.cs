/*
 * Runs a league import from a data file. The user picks a file, a center and a league, then Start
 * validates those choices and calls ImportLeaguePresenter to read the file. The presenter and the
 * form share the bound ImportLeagueViewModel: each presenter call is made first, and the form
 * reads the view model afterwards for names, options, validation text and a queue of
 * ImportLeagueHelper items. The form walks that queue and, by entity type and by whether
 * MatchEntity finds a match, saves people, leagues and import maps or deletes maps, then updates
 * averages. The check box and radio button handlers pass each option straight to the presenter.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Presenters.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Forms;
using FENROVAN.WinLABS.WinForms.UserControls;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.ImportLeagues;

namespace FENROVAN.WinLABS.WinForms.Forms.Tools.Import
{
    /// <summary>
    /// The designer code is in this same class, below, so InitializeComponent and every control
    /// field are declared in this file.
    /// </summary>
    public class ImportLeague : BaseForm, IImportLeagueView
    {
        /// <summary>
        /// Set once in the constructor with this form as its view; every handler below calls this
        /// one instance.
        /// </summary>
        private readonly ImportLeaguePresenter _presenter;

        /// <summary>
        /// The caller sets these before the form loads; only the Load handler reads them, so
        /// setting them after Load changes nothing on screen.
        /// </summary>
        public long? LeagueId;
        public long? CenterId;

        /// <summary>
        /// Caption used by the file checks' message boxes and by the create-league question in
        /// ValidateLeague.
        /// </summary>
        private string titleValidation = "Validate Import File Parameters";

        #region Construction

        /// <summary>
        /// The constructor only wires up the presenter and the views; no data is read until Load
        /// runs.
        /// </summary>
        public ImportLeague()
        {
            InitializeComponent();
            // The presenter is resolved with this view in the constructor, so it exists before the
            // Load and Activated handlers run.
            _presenter = FENROVAN.WinLABS.Common.ServiceLocator.GetPresenter<ImportLeaguePresenter>(this);

            // The validation control is built on the binding control, so BindingView must exist
            // first.
            BindingView = CreateBindingControl<ImportLeagueViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl<ImportLeagueViewModel>(bindingSource1, BindingView);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Moves the bar to the given position. Once progress reaches maximun, focus goes to Cancel
        /// if that button is enabled.
        /// </summary>
        private void OnProgressCore(int progress, int maximun)
        {
            // Continuous style makes the bar draw its Value as a filled amount rather than a
            // marquee animation.
            this.progressBarImportLeague.Style = ProgressBarStyle.Continuous;
            // Maximum is set before Value because a Value above the current Maximum throws
            // ArgumentOutOfRangeException.
            this.progressBarImportLeague.Maximum = maximun;
            // progress must lie between the bar's Minimum and maximun, or this setter throws.
            this.progressBarImportLeague.Value = progress;
            // Focus moves only when progress equals maximun exactly; 9 of 10 leaves focus where it
            // is.
            if (this.buttonCancel.Enabled && progress == maximun)
            {
                this.buttonCancel.Focus();
            }
        }

        public void OnProgress(int progress, int maximun)
        {
        }

        /// <summary>
        /// The search result is read back from the bound view model after SearchForLeague returns,
        /// not from the LeagueSearch form itself.
        /// </summary>
        private void buttonLeagueSearch_Click(object sender, EventArgs e)
        {
            LeagueSearch leagueSearchForm = new LeagueSearch();
            this._presenter.SearchForLeague(leagueSearchForm);

            ImportLeagueViewModel viewModel = BindingView.GetBoundViewModel();
            if (viewModel.LeagueId != null)
            {
                // LeagueName must be set whenever LeagueId is, since ToString on a null name
                // throws.
                textBoxLeague.Text = viewModel.LeagueName.ToString();

                // When SetAddStatus returns true, new people can only be added after a prompt, so
                // that choice is forced and locked.
                if (_presenter.SetAddStatus())
                {
                    radioButtonAddNewPeoplePromptFirst.Checked = true;
                    radioButtonAddNewPeoplePromptFirst.Enabled = false;
                    radioButtonAddNewPeopleAutomatically.Checked = false;
                }
            }
            // The center name is shown whenever CenterId is set, whether or not a league was
            // chosen.
            if (viewModel.CenterId != null) {
                textBoxCenter.Text = viewModel.CenterName.ToString();
            }
        }

        #endregion

        private void ImportLeague_Load(object sender, EventArgs e)
        {
            // The view model is fetched after presenter Load, so it reflects whatever Load set,
            // including LocationOfDatafiles used at the end of this handler.
            _presenter.Load();

            ImportLeagueViewModel viewModel = BindingView.GetBoundViewModel();

            // The center is looked up only when a league id is also set. A CenterId on its own is
            // ignored here.
            if (LeagueId != null)
            {
                // GetLeagueName runs before LeagueName is read, because the name is taken from the
                // bound view model rather than from the call.
                _presenter.GetLeagueName(LeagueId.GetLong());
                textBoxLeague.Text = viewModel.LeagueName.ToString();

                if (CenterId != null)
                {
                    _presenter.GetCenterName(CenterId.GetLong());
                    textBoxCenter.Text = viewModel.CenterName.ToString();
                }

                // Same rule as in the league search handler, but here the automatic radio button
                // is disabled, while that handler unchecks it instead.
                if (_presenter.SetAddStatus())
                {
                    radioButtonAddNewPeoplePromptFirst.Checked = true;
                    radioButtonAddNewPeoplePromptFirst.Enabled = false;
                    radioButtonAddNewPeopleAutomatically.Enabled = false;
                }
            }

            // The text box shows the data-file folder, not a file. The import path stays unset
            // until a file is chosen through the dialog.
            openFileDialog1.InitialDirectory = viewModel.LocationOfDatafiles;
            textBoxImportFileName.Text = viewModel.LocationOfDatafiles;
        }

        /// <summary>
        /// The steps run in a fixed order: validation, SetImportSpecs, the import by file name,
        /// then processing of the queue left in the bound view model, then the averages update.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            // ValidateInput shows its own message and moves focus, so this handler only has to
            // return.
            if (!ValidateInput())
                return;

            _presenter.SetImportSpecs();

            // The import reads the path given earlier through SetImportLeagueDataFilePath; its
            // results are read from the view model fetched next.
            _presenter.ImportLeagueDataByFileName();

            ImportLeagueViewModel viewModel = BindingView.GetBoundViewModel();

            // A validation message from the import stops the run here, before any helper is
            // processed.
            if (viewModel.League.ValidationMessage.Length > 0)
            {
                // Any non-empty message stops the run. An empty string lets processing go on,
                // while a null League or a null message throws.
                MessageBox.Show(viewModel.League.ValidationMessage);
                return;
            }
            // Maximum is set before any Value is assigned, which keeps each Value in range. An
            // empty queue leaves the bar as it was and skips the loop.
            if (viewModel.ImportLeagueHelperQueue.Count > 0)
                progressBarImportLeague.Maximum = viewModel.ImportLeagueHelperQueue.Count;

            // Counts the helpers dequeued so far and sets the bar's Value.
            int processedCount = 0;

            // Dequeue consumes the queue, so the loop makes one pass over what the import produced
            // and leaves the queue empty.
            while (viewModel.ImportLeagueHelperQueue.Count > 0)
            {
                // A helper carries an Entity and a LeagueImportMap; a null Entity is skipped but
                // still counted.
                ImportLeagueHelper helper = viewModel.ImportLeagueHelperQueue.Dequeue();

                if (helper.Entity != null)
                {
                    // False from MatchEntity sends the helper to the unmatched cases below; true
                    // sends it to the matched cases in the else block.
                    if (!_presenter.MatchEntity(helper))
                    {
                        // The switch compares the entity's full runtime type name, so a renamed
                        // entity type or a subclass matches no case and is passed over without any
                        // error.
                        switch (helper.Entity.GetType().ToString())
                        {
                            case "FENROVAN.WinLABS.Entities.Person":

                                // AddPeopleAsNew is set by the automatic radio button handler and
                                // defaults to true in the Activated handler.
                                if (viewModel.AddPeopleAsNew)
                                {
                                    if (!_presenter.SavePerson(helper.Entity))
                                    {
                                        // Leaving the switch here skips the map save for this
                                        // person; the progress bar still moves forward for the
                                        // helper.
                                        break;
                                    }
                                    else
                                    {
                                        // The map takes the Id only after SavePerson succeeds, so
                                        // it carries whatever Id the save left on the entity. A
                                        // failed save breaks out of the switch and saves no map.
                                        helper.LeagueImportMap.WinLABSObjectId = helper.Entity.Id;
                                        _presenter.SaveLeagueImportMap(helper);
                                    }
                                }
                                else
                                {
                                    // The prompt is filled with a name, address, birthday and
                                    // gender that the presenter takes from the imported entity.
                                    LeagueImportPerson leagueImportPerson = new LeagueImportPerson();
                                    leagueImportPerson.FirstNameFirst = _presenter.GetFirstNameFirst(helper.Entity);
                                    leagueImportPerson.Address = _presenter.GetAddress(helper.Entity);
                                    leagueImportPerson.Birthday = _presenter.GetBirthday(helper.Entity);
                                    leagueImportPerson.Gender = _presenter.GetGender(helper.Entity);

                                    // The dialog is modal, so when adding is not automatic the
                                    // loop waits on the user for each unmatched person.
                                    leagueImportPerson.ShowDialog(this);

                                    // If a person was picked in the dialog (PersonId above zero),
                                    // only the map is saved. Otherwise the entity is saved as new
                                    // and the map points at its Id.
                                    if (leagueImportPerson.PersonId > 0)
                                    {
                                        // The map points at the existing person chosen in the
                                        // dialog, so no new person is saved.
                                        helper.LeagueImportMap.WinLABSObjectId = leagueImportPerson.PersonId;
                                        _presenter.SaveLeagueImportMap(helper);
                                    }
                                    else
                                    {
                                        // A failed save stores no map for this person, and the
                                        // loop moves on to the next helper.
                                        if (_presenter.SavePerson(helper.Entity))
                                        {
                                            helper.LeagueImportMap.WinLABSObjectId = helper.Entity.Id;
                                            _presenter.SaveLeagueImportMap(helper);
                                        }
                                    }
                                }
                                // Both the automatic and the prompted paths end here.
                                break;
                            // An unmatched officer or participant has its map deleted rather than
                            // saved. Unmatched averages and leagues match no case here, so nothing
                            // is done with them.
                            case "FENROVAN.WinLABS.Entities.OBOfficer":
                                _presenter.DeleteLeagueImportMap(helper);
                                break;
                            case "FENROVAN.WinLABS.Entities.OBParticipant":
                                _presenter.DeleteLeagueImportMap(helper);
                                break;
                        }
                    }
                    else
                    {
                        // Matched entities are handled per type. Each map is saved only when
                        // IsLeagueImportMapInExistence finds none, so an existing map is not saved
                        // a second time.
                        switch (helper.Entity.GetType().ToString())
                        {
                            case "FENROVAN.WinLABS.Entities.Person":
                                // The person is updated only when the update option is checked;
                                // the map check below runs either way.
                                if (viewModel.UpdatePeople)
                                {
                                    _presenter.UpdatePerson(helper);
                                }
                                // Each case passes its own constant as the third argument: 1000
                                // here, then 600, 500 and 800 below. When a case is copied, its
                                // constant has to be changed with it.
                                if (!_presenter.IsLeagueImportMapInExistence(helper.LeagueImportMap.LeaguSoftwareObjectId, viewModel.LeagueId,
                                    1000L, helper.Entity.Id))
                                {
                                    // The map records the Id of the matched person.
                                    helper.LeagueImportMap.WinLABSObjectId = helper.Entity.Id;
                                    _presenter.SaveLeagueImportMap(helper);
                                }
                                break;
                            // A matched average has no update step; only its map is checked and
                            // saved.
                            case "FENROVAN.WinLABS.Entities.BowlerAverage":
                                if (!_presenter.IsLeagueImportMapInExistence(helper.LeagueImportMap.LeaguSoftwareObjectId, viewModel.LeagueId,
                                    600L, helper.Entity.Id))
                                {
                                    helper.LeagueImportMap.WinLABSObjectId = helper.Entity.Id;
                                    _presenter.SaveLeagueImportMap(helper);
                                }
                                break;
                            // A matched league is saved through SaveLeague; no import map is saved
                            // for it.
                            case "FENROVAN.WinLABS.Entities.League":
                                if (_presenter.SaveLeague(helper).IsSuccessful)
                                {

                                }
                                break;
                            case "FENROVAN.WinLABS.Entities.OBOfficer":
                                // Same rule as the person case, written the other way round: an
                                // existing map ends the case early.
                                if (_presenter.IsLeagueImportMapInExistence(helper.LeagueImportMap.LeaguSoftwareObjectId, viewModel.LeagueId,
                                                                            500L,
                                                                            helper.Entity.Id))
                                {
                                    break;
                                }
                                helper.LeagueImportMap.WinLABSObjectId = helper.Entity.Id;
                                _presenter.SaveLeagueImportMap(helper);
                                break;
                            case "FENROVAN.WinLABS.Entities.OBParticipant":
                                // Same early exit as the officer case, with this case's own
                                // constant.
                                if (_presenter.IsLeagueImportMapInExistence(helper.LeagueImportMap.LeaguSoftwareObjectId, viewModel.LeagueId,
                                                                            800L,
                                                                            helper.Entity.Id))
                                {
                                    break;
                                }
                                helper.LeagueImportMap.WinLABSObjectId = helper.Entity.Id;
                                _presenter.SaveLeagueImportMap(helper);
                                break;
                        }
                    }
                }

                // Post-increment assigns the old count, so with 5 queued helpers the bar shows 0
                // through 4. Helpers with a null Entity still move the bar forward.
                progressBarImportLeague.Value = processedCount++;
            }
            
            // Averages are updated after the loop even when the queue was empty.
            UpdateAverages();
        }

        /// <summary>
        /// Closes the form whether or not an import has run.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Not Implemented");
        }

        private void buttonViewLog_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Not Implemented");
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Not Implemented");
        }

        /// <summary>
        /// CenterName is assigned without ToString, so a null name clears the box rather than
        /// throwing, unlike the league search handler.
        /// </summary>
        private void buttonCenterSearch_Click(object sender, EventArgs e)
        {
            _presenter.SearchForCenter();
            ImportLeagueViewModel viewModel = BindingView.GetBoundViewModel();
            textBoxCenter.Text = viewModel.CenterName;
        }

        private void textBoxLeague_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The starting folder is reset from the view model each time, so browsing elsewhere
        /// earlier does not carry over to the next open.
        /// </summary>
        private void buttonImportLeagueFileSearch_Click(object sender, EventArgs e)
        {
            ImportLeagueViewModel viewModel = BindingView.GetBoundViewModel();
            openFileDialog1.InitialDirectory = viewModel.LocationOfDatafiles;

            // Cancelling leaves both the text box and the presenter's path unchanged.
            DialogResult result = this.openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.textBoxImportFileName.Text = openFileDialog1.FileName;
                // Only an OK result passes the path to the presenter. ValidateImportFile checks
                // that path, not the text box.
                _presenter.SetImportLeagueDataFilePath(openFileDialog1.FileName);
            }
        }
        
        #region Validation

        /// <summary>
        /// The checks run in the order file, center, league and stop at the first failure, moving
        /// focus to that step's search button. A missing league does not fail outright; the user is
        /// asked whether to create one.
        /// </summary>
        public bool ValidateInput()
        {
            // The file is checked first, so a missing file is reported before any center or league
            // message.
            bool validated = ValidateImportFile();

            if (validated)
            {
                validated = ValidateCenter();

                if (validated)
                {
                    validated = ValidateLeague();
                }
                else
                {
                    buttonCenterSearch.Focus();
                }
            }
            else
            {
                buttonImportLeagueFileSearch.Focus();
            }

            return validated;
        }

        /// <summary>
        /// A null CenterId fails; no other check is made on the value.
        /// </summary>
        bool ValidateCenter()
        {
            // ValidateCenter reads CenterId, which the Load handler and the center search fill
            // through the presenter.
            bool validated = true;
            ImportLeagueViewModel viewModel = BindingView.GetBoundViewModel();

            validated = (viewModel.CenterId != null);

            if (!validated)
            {
                System.Windows.Forms.MessageBox.Show("Center is required.");
            }
            return validated;
        }

        bool ValidateLeague()
        {
            bool validated = true;
            ImportLeagueViewModel viewModel = BindingView.GetBoundViewModel();

            // A league that was chosen passes with no further check.
            if (viewModel.LeagueId == null)
            {
                // Answering No fails validation. Answering Yes lets the import go on with no
                // league chosen.
                validated = AskYesNoQuestion("Do you want to create a new league from this import file?", titleValidation);
            }
            return validated;
        }

        bool ValidateImportFile()
        {
            bool validated = true;
            ImportLeagueViewModel viewModel = BindingView.GetBoundViewModel();

            // A null path fails here. An empty string passes this check but fails the next one,
            // since File.Exists returns false for an empty path.
            validated = (viewModel.ImportLeagueDataFilePath != null);

            if (!validated)
            {
                System.Windows.Forms.MessageBox.Show("The file to import is not set.", titleValidation,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                validated = false;
            }

            if (validated)
            {
                // File.Exists also returns false for an invalid path or one the process cannot
                // read, so all of these show the same "does not exist" message.
                validated = System.IO.File.Exists(viewModel.ImportLeagueDataFilePath);

                if (!validated)
                {
                    System.Windows.Forms.MessageBox.Show("The file to import does not exist.", titleValidation,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            return validated;
        }

        #endregion

        #region IImportLeagueView Members

        /// <summary>
        /// Set in the constructor from bindingSource1 and BindingView.
        /// </summary>
        public IValidatingView<ImportLeagueViewModel> ValidatingView { get; set; }

        /// <summary>
        /// Every handler reads the current view model through GetBoundViewModel on this view.
        /// </summary>
        public IBindingView<ImportLeagueViewModel> BindingView { get; set; }

        #endregion

        #region IView Members

        /// <summary>
        /// The setter ignores its value; the view always reports itself as selectable.
        /// </summary>
        public bool IsSelectable { get { return true; } set { } }

        #endregion

        #region IBaseView Members

        /// <summary>
        /// These explicit IBaseView members forward to the form's own properties and to its Closed
        /// event.
        /// </summary>
        bool IBaseView.Modal
        {
            get { return this.Modal; }
        }

        int IBaseView.Height
        {
            get { return this.Height; }
            set { this.Height = value; }
        }

        int IBaseView.Width
        {
            get { return this.Width; }
            set { this.Width = value; }
        }

        /// <summary>
        /// Handlers added through IBaseView attach to the form's own Closed event and run when the
        /// form closes.
        /// </summary>
        event EventHandler IBaseView.Closed
        {
            add { Closed += value; }
            remove { Closed -= value; }
        }

        #endregion

        /// <summary>
        /// The sender is cast with as, so an event from any other control type is ignored.
        /// </summary>
        private void fenrovanCheckBoxImportBowlerMembership_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs when the Activated handler sets Checked from the view model and the value
            // changes.
            FENROVANCheckBox fenrovanCheckBox = sender as FENROVANCheckBox;

            if( fenrovanCheckBox != null)
                _presenter.SetImportMemberships(fenrovanCheckBox.Checked);
        }

        /// <summary>
        /// Pushes the averages option to the presenter on each change, including changes made by
        /// the Activated handler.
        /// </summary>
        private void fenrovanCheckBoxImportBowlerAverages_CheckedChanged(object sender, EventArgs e)
        {
            FENROVANCheckBox fenrovanCheckBox = sender as FENROVANCheckBox;

            if (fenrovanCheckBox != null)
                _presenter.SetImportAverages(fenrovanCheckBox.Checked);
        }

        /// <summary>
        /// The UpdatePeople value read in the matched person case comes from this option.
        /// </summary>
        private void fenrovanCheckBoxUpdatePersonInformation_CheckedChanged(object sender, EventArgs e)
        {
            FENROVANCheckBox fenrovanCheckBox = sender as FENROVANCheckBox;

            if (fenrovanCheckBox != null)
                _presenter.SetUpdatePeople(fenrovanCheckBox.Checked);
        }

        /// <summary>
        /// This handler only pushes the automatic choice; unchecking it records false.
        /// </summary>
        private void radioButtonAddNewPeopleAutomatically_CheckedChanged(object sender, EventArgs e)
        {
            // Only the automatic button has a handler. Choosing prompt first unchecks it, and this
            // handler then records false.
            RadioButton radioButton = sender as RadioButton;

            if (radioButton != null)
            {
                _presenter.SetAddPeopleAsNew(radioButton.Checked);
            }
        }

        /// <summary>
        /// Activated fires each time the form regains focus, including after the prompt dialog
        /// closes, so these options are re-applied from the view model every time.
        /// </summary>
        private void ImportLeague_Activated(object sender, EventArgs e)
        {
            // The add-new-people box is forced checked and disabled on every activation, whatever
            // its state was before.
            this.fenrovanCheckBoxAddNewPeople.Checked = true;
            this.fenrovanCheckBoxAddNewPeople.Enabled = false;

            // Called on every activation, not just the first, so it runs again after each modal
            // dialog closes.
            _presenter.SetLocationOfImportSpecificationFile();

            ImportLeagueViewModel importLeagueViewModel = BindingView.GetBoundViewModel();

            // When neither radio button is checked, adding automatically becomes the default.
            if (!(this.radioButtonAddNewPeopleAutomatically.Checked || this.radioButtonAddNewPeoplePromptFirst.Checked))
            {
                // Setting the view model here, before the radio button, makes the next line check
                // the automatic button and fire its handler with true.
                importLeagueViewModel.AddPeopleAsNew = true;
            }
            // When a value changes, setting Checked raises the CheckedChanged handlers, which pass
            // the same values back to the presenter.
            this.radioButtonAddNewPeopleAutomatically.Checked = importLeagueViewModel.AddPeopleAsNew;
            // These three check boxes show the view model values and pass them back to the
            // presenter through their handlers.
            this.fenrovanCheckBoxImportBowlerAverages.Checked = importLeagueViewModel.ImportAverages;
            this.fenrovanCheckBoxUpdatePersonInformation.Checked = importLeagueViewModel.UpdatePeople;
            this.fenrovanCheckBoxImportBowlerMembership.Checked = importLeagueViewModel.ImportMemberships;
        }

        /// <summary>
        /// Hands the whole bound view model to the presenter after the queue loop in the Start
        /// handler.
        /// </summary>
        void UpdateAverages() 
        {
            ImportLeagueViewModel importLeagueViewModel = BindingView.GetBoundViewModel();
            _presenter.UpdateAverages(importLeagueViewModel);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds components created with it, such as bindingSource1, so they are disposed with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The file, center and league text boxes are created disabled, so the user cannot type
        /// into them: the path is set only through the file dialog, and the center and league only
        /// through their search buttons. Load and Activated are hooked at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBoxImportSpecifications = new System.Windows.Forms.GroupBox();
            this.buttonImportLeagueFileSearch = new System.Windows.Forms.Button();
            this.textBoxLeague = new System.Windows.Forms.TextBox();
            this.textBoxCenter = new System.Windows.Forms.TextBox();
            this.buttonCenterSearch = new System.Windows.Forms.Button();
            this.buttonLeagueSearch = new System.Windows.Forms.Button();
            this.textBoxImportFileName = new System.Windows.Forms.TextBox();
            this.labelLeague = new System.Windows.Forms.Label();
            this.labelCenter = new System.Windows.Forms.Label();
            this.labelImportFileName = new System.Windows.Forms.Label();
            this.groupBoxOptions = new System.Windows.Forms.GroupBox();
            this.fenrovanCheckBoxUpdatePersonInformation = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANCheckBox();
            this.fenrovanCheckBoxImportBowlerAverages = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANCheckBox();
            this.fenrovanCheckBoxImportBowlerMembership = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANCheckBox();
            this.groupBoxAddPeople = new System.Windows.Forms.GroupBox();
            this.radioButtonAddNewPeoplePromptFirst = new System.Windows.Forms.RadioButton();
            this.radioButtonAddNewPeopleAutomatically = new System.Windows.Forms.RadioButton();
            this.fenrovanCheckBoxAddNewPeople = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANCheckBox();
            this.groupBoxImportLeagueButtons = new System.Windows.Forms.GroupBox();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonViewLog = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.progressBarImportLeague = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.groupBoxImportSpecifications.SuspendLayout();
            this.groupBoxOptions.SuspendLayout();
            this.groupBoxAddPeople.SuspendLayout();
            this.groupBoxImportLeagueButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // groupBoxImportSpecifications
            // 
            this.groupBoxImportSpecifications.Controls.Add(this.buttonImportLeagueFileSearch);
            this.groupBoxImportSpecifications.Controls.Add(this.textBoxLeague);
            this.groupBoxImportSpecifications.Controls.Add(this.textBoxCenter);
            this.groupBoxImportSpecifications.Controls.Add(this.buttonCenterSearch);
            this.groupBoxImportSpecifications.Controls.Add(this.buttonLeagueSearch);
            this.groupBoxImportSpecifications.Controls.Add(this.textBoxImportFileName);
            this.groupBoxImportSpecifications.Controls.Add(this.labelLeague);
            this.groupBoxImportSpecifications.Controls.Add(this.labelCenter);
            this.groupBoxImportSpecifications.Controls.Add(this.labelImportFileName);
            this.groupBoxImportSpecifications.Location = new System.Drawing.Point(23, 13);
            this.groupBoxImportSpecifications.Name = "groupBoxImportSpecifications";
            this.groupBoxImportSpecifications.Size = new System.Drawing.Size(561, 100);
            this.groupBoxImportSpecifications.TabIndex = 0;
            this.groupBoxImportSpecifications.TabStop = false;
            this.groupBoxImportSpecifications.Text = "Import Specifications";
            // 
            // buttonImportLeagueFileSearch
            // 
            this.buttonImportLeagueFileSearch.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.buttonImportLeagueFileSearch.Location = new System.Drawing.Point(519, 10);
            this.buttonImportLeagueFileSearch.Name = "buttonImportLeagueFileSearch";
            this.buttonImportLeagueFileSearch.Size = new System.Drawing.Size(27, 23);
            this.buttonImportLeagueFileSearch.TabIndex = 2;
            this.buttonImportLeagueFileSearch.Text = "button1";
            this.buttonImportLeagueFileSearch.UseVisualStyleBackColor = true;
            this.buttonImportLeagueFileSearch.Click += new System.EventHandler(this.buttonImportLeagueFileSearch_Click);
            // 
            // textBoxLeague
            // 
            this.textBoxLeague.Enabled = false;
            this.textBoxLeague.Location = new System.Drawing.Point(181, 67);
            this.textBoxLeague.Name = "textBoxLeague";
            this.textBoxLeague.Size = new System.Drawing.Size(323, 20);
            this.textBoxLeague.TabIndex = 5;
            this.textBoxLeague.TextChanged += new System.EventHandler(this.textBoxLeague_TextChanged);
            // 
            // textBoxCenter
            // 
            this.textBoxCenter.Enabled = false;
            this.textBoxCenter.Location = new System.Drawing.Point(181, 44);
            this.textBoxCenter.Name = "textBoxCenter";
            this.textBoxCenter.Size = new System.Drawing.Size(323, 20);
            this.textBoxCenter.TabIndex = 3;
            // 
            // buttonCenterSearch
            // 
            this.buttonCenterSearch.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.buttonCenterSearch.Location = new System.Drawing.Point(519, 35);
            this.buttonCenterSearch.Name = "buttonCenterSearch";
            this.buttonCenterSearch.Size = new System.Drawing.Size(27, 23);
            this.buttonCenterSearch.TabIndex = 4;
            this.buttonCenterSearch.Text = "button1";
            this.buttonCenterSearch.UseVisualStyleBackColor = true;
            this.buttonCenterSearch.Click += new System.EventHandler(this.buttonCenterSearch_Click);
            // 
            // buttonLeagueSearch
            // 
            this.buttonLeagueSearch.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.buttonLeagueSearch.Location = new System.Drawing.Point(519, 64);
            this.buttonLeagueSearch.Name = "buttonLeagueSearch";
            this.buttonLeagueSearch.Size = new System.Drawing.Size(27, 23);
            this.buttonLeagueSearch.TabIndex = 6;
            this.buttonLeagueSearch.UseVisualStyleBackColor = true;
            this.buttonLeagueSearch.Click += new System.EventHandler(this.buttonLeagueSearch_Click);
            // 
            // textBoxImportFileName
            // 
            this.textBoxImportFileName.Enabled = false;
            this.textBoxImportFileName.Location = new System.Drawing.Point(181, 17);
            this.textBoxImportFileName.Name = "textBoxImportFileName";
            this.textBoxImportFileName.Size = new System.Drawing.Size(323, 20);
            this.textBoxImportFileName.TabIndex = 1;
            // 
            // labelLeague
            // 
            this.labelLeague.AutoSize = true;
            this.labelLeague.Location = new System.Drawing.Point(22, 70);
            this.labelLeague.Name = "labelLeague";
            this.labelLeague.Size = new System.Drawing.Size(121, 13);
            this.labelLeague.TabIndex = 2;
            this.labelLeague.Text = "Existing league to import";
            // 
            // labelCenter
            // 
            this.labelCenter.AutoSize = true;
            this.labelCenter.Location = new System.Drawing.Point(22, 47);
            this.labelCenter.Name = "labelCenter";
            this.labelCenter.Size = new System.Drawing.Size(133, 13);
            this.labelCenter.TabIndex = 1;
            this.labelCenter.Text = "Center this league bowls in";
            // 
            // labelImportFileName
            // 
            this.labelImportFileName.AutoSize = true;
            this.labelImportFileName.Location = new System.Drawing.Point(22, 20);
            this.labelImportFileName.Name = "labelImportFileName";
            this.labelImportFileName.Size = new System.Drawing.Size(86, 13);
            this.labelImportFileName.TabIndex = 0;
            this.labelImportFileName.Text = "Import File Name";
            // 
            // groupBoxOptions
            // 
            this.groupBoxOptions.Controls.Add(this.fenrovanCheckBoxUpdatePersonInformation);
            this.groupBoxOptions.Controls.Add(this.fenrovanCheckBoxImportBowlerAverages);
            this.groupBoxOptions.Controls.Add(this.fenrovanCheckBoxImportBowlerMembership);
            this.groupBoxOptions.Controls.Add(this.groupBoxAddPeople);
            this.groupBoxOptions.Location = new System.Drawing.Point(23, 124);
            this.groupBoxOptions.Name = "groupBoxOptions";
            this.groupBoxOptions.Size = new System.Drawing.Size(561, 165);
            this.groupBoxOptions.TabIndex = 7;
            this.groupBoxOptions.TabStop = false;
            this.groupBoxOptions.Text = "Options";
            // 
            // fenrovanCheckBoxUpdatePersonInformation
            // 
            this.fenrovanCheckBoxUpdatePersonInformation.AutoSize = true;
            this.fenrovanCheckBoxUpdatePersonInformation.Location = new System.Drawing.Point(25, 133);
            this.fenrovanCheckBoxUpdatePersonInformation.Name = "fenrovanCheckBoxUpdatePersonInformation";
            this.fenrovanCheckBoxUpdatePersonInformation.Size = new System.Drawing.Size(252, 17);
            this.fenrovanCheckBoxUpdatePersonInformation.TabIndex = 14;
            this.fenrovanCheckBoxUpdatePersonInformation.Text = "Update person information (name, address, etc.)";
            this.fenrovanCheckBoxUpdatePersonInformation.UseVisualStyleBackColor = true;
            this.fenrovanCheckBoxUpdatePersonInformation.CheckedChanged += new System.EventHandler(this.fenrovanCheckBoxUpdatePersonInformation_CheckedChanged);
            // 
            // fenrovanCheckBoxImportBowlerAverages
            // 
            this.fenrovanCheckBoxImportBowlerAverages.AutoSize = true;
            this.fenrovanCheckBoxImportBowlerAverages.Location = new System.Drawing.Point(25, 110);
            this.fenrovanCheckBoxImportBowlerAverages.Name = "fenrovanCheckBoxImportBowlerAverages";
            this.fenrovanCheckBoxImportBowlerAverages.Size = new System.Drawing.Size(136, 17);
            this.fenrovanCheckBoxImportBowlerAverages.TabIndex = 13;
            this.fenrovanCheckBoxImportBowlerAverages.Text = "Import bowler averages";
            this.fenrovanCheckBoxImportBowlerAverages.UseVisualStyleBackColor = true;
            this.fenrovanCheckBoxImportBowlerAverages.CheckedChanged += new System.EventHandler(this.fenrovanCheckBoxImportBowlerAverages_CheckedChanged);
            // 
            // fenrovanCheckBoxImportBowlerMembership
            // 
            this.fenrovanCheckBoxImportBowlerMembership.AutoSize = true;
            this.fenrovanCheckBoxImportBowlerMembership.Location = new System.Drawing.Point(25, 86);
            this.fenrovanCheckBoxImportBowlerMembership.Name = "fenrovanCheckBoxImportBowlerMembership";
            this.fenrovanCheckBoxImportBowlerMembership.Size = new System.Drawing.Size(148, 17);
            this.fenrovanCheckBoxImportBowlerMembership.TabIndex = 12;
            this.fenrovanCheckBoxImportBowlerMembership.Text = "Import bowler membership";
            this.fenrovanCheckBoxImportBowlerMembership.UseVisualStyleBackColor = true;
            this.fenrovanCheckBoxImportBowlerMembership.CheckedChanged += new System.EventHandler(this.fenrovanCheckBoxImportBowlerMembership_CheckedChanged);
            // 
            // groupBoxAddPeople
            // 
            this.groupBoxAddPeople.Controls.Add(this.radioButtonAddNewPeoplePromptFirst);
            this.groupBoxAddPeople.Controls.Add(this.radioButtonAddNewPeopleAutomatically);
            this.groupBoxAddPeople.Controls.Add(this.fenrovanCheckBoxAddNewPeople);
            this.groupBoxAddPeople.Location = new System.Drawing.Point(22, 20);
            this.groupBoxAddPeople.Name = "groupBoxAddPeople";
            this.groupBoxAddPeople.Size = new System.Drawing.Size(524, 50);
            this.groupBoxAddPeople.TabIndex = 8;
            this.groupBoxAddPeople.TabStop = false;
            // 
            // radioButtonAddNewPeoplePromptFirst
            // 
            this.radioButtonAddNewPeoplePromptFirst.AutoSize = true;
            this.radioButtonAddNewPeoplePromptFirst.Location = new System.Drawing.Point(400, 19);
            this.radioButtonAddNewPeoplePromptFirst.Name = "radioButtonAddNewPeoplePromptFirst";
            this.radioButtonAddNewPeoplePromptFirst.Size = new System.Drawing.Size(76, 17);
            this.radioButtonAddNewPeoplePromptFirst.TabIndex = 11;
            this.radioButtonAddNewPeoplePromptFirst.TabStop = true;
            this.radioButtonAddNewPeoplePromptFirst.Text = "prompt first";
            this.radioButtonAddNewPeoplePromptFirst.UseVisualStyleBackColor = true;
            // 
            // radioButtonAddNewPeopleAutomatically
            // 
            this.radioButtonAddNewPeopleAutomatically.AutoSize = true;
            this.radioButtonAddNewPeopleAutomatically.Location = new System.Drawing.Point(246, 19);
            this.radioButtonAddNewPeopleAutomatically.Name = "radioButtonAddNewPeopleAutomatically";
            this.radioButtonAddNewPeopleAutomatically.Size = new System.Drawing.Size(89, 17);
            this.radioButtonAddNewPeopleAutomatically.TabIndex = 10;
            this.radioButtonAddNewPeopleAutomatically.TabStop = true;
            this.radioButtonAddNewPeopleAutomatically.Text = "automatically ";
            this.radioButtonAddNewPeopleAutomatically.UseVisualStyleBackColor = true;
            this.radioButtonAddNewPeopleAutomatically.CheckedChanged += new System.EventHandler(this.radioButtonAddNewPeopleAutomatically_CheckedChanged);
            // 
            // fenrovanCheckBoxAddNewPeople
            // 
            this.fenrovanCheckBoxAddNewPeople.AutoSize = true;
            this.fenrovanCheckBoxAddNewPeople.Checked = true;
            this.fenrovanCheckBoxAddNewPeople.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fenrovanCheckBoxAddNewPeople.Enabled = false;
            this.fenrovanCheckBoxAddNewPeople.Location = new System.Drawing.Point(18, 19);
            this.fenrovanCheckBoxAddNewPeople.Name = "fenrovanCheckBoxAddNewPeople";
            this.fenrovanCheckBoxAddNewPeople.Size = new System.Drawing.Size(103, 17);
            this.fenrovanCheckBoxAddNewPeople.TabIndex = 9;
            this.fenrovanCheckBoxAddNewPeople.Text = "Add new people";
            this.fenrovanCheckBoxAddNewPeople.UseVisualStyleBackColor = true;
            // 
            // groupBoxImportLeagueButtons
            // 
            this.groupBoxImportLeagueButtons.Controls.Add(this.buttonStop);
            this.groupBoxImportLeagueButtons.Controls.Add(this.buttonViewLog);
            this.groupBoxImportLeagueButtons.Controls.Add(this.buttonHelp);
            this.groupBoxImportLeagueButtons.Controls.Add(this.buttonCancel);
            this.groupBoxImportLeagueButtons.Controls.Add(this.buttonStart);
            this.groupBoxImportLeagueButtons.Location = new System.Drawing.Point(23, 340);
            this.groupBoxImportLeagueButtons.Name = "groupBoxImportLeagueButtons";
            this.groupBoxImportLeagueButtons.Size = new System.Drawing.Size(561, 51);
            this.groupBoxImportLeagueButtons.TabIndex = 15;
            this.groupBoxImportLeagueButtons.TabStop = false;
            // 
            // buttonStop
            // 
            this.buttonStop.Enabled = false;
            this.buttonStop.Location = new System.Drawing.Point(460, 19);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 20;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonViewLog
            // 
            this.buttonViewLog.Location = new System.Drawing.Point(338, 19);
            this.buttonViewLog.Name = "buttonViewLog";
            this.buttonViewLog.Size = new System.Drawing.Size(75, 23);
            this.buttonViewLog.TabIndex = 19;
            this.buttonViewLog.Text = "View Log";
            this.buttonViewLog.UseVisualStyleBackColor = true;
            this.buttonViewLog.Click += new System.EventHandler(this.buttonViewLog_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(229, 18);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 18;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(123, 18);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 17;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(22, 19);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.TabIndex = 16;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // progressBarImportLeague
            // 
            this.progressBarImportLeague.Location = new System.Drawing.Point(23, 311);
            this.progressBarImportLeague.Name = "progressBarImportLeague";
            this.progressBarImportLeague.Size = new System.Drawing.Size(561, 23);
            this.progressBarImportLeague.TabIndex = 0;
            // 
            // ImportLeague
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 424);
            this.Controls.Add(this.groupBoxImportSpecifications);
            this.Controls.Add(this.groupBoxOptions);
            this.Controls.Add(this.groupBoxImportLeagueButtons);
            this.Controls.Add(this.progressBarImportLeague);
            this.Name = "ImportLeague";
            this.Text = "ImportLeague";
            this.Title = "ImportLeague";
            this.Activated += new System.EventHandler(this.ImportLeague_Activated);
            this.Load += new System.EventHandler(this.ImportLeague_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.groupBoxImportSpecifications.ResumeLayout(false);
            this.groupBoxImportSpecifications.PerformLayout();
            this.groupBoxOptions.ResumeLayout(false);
            this.groupBoxOptions.PerformLayout();
            this.groupBoxAddPeople.ResumeLayout(false);
            this.groupBoxAddPeople.PerformLayout();
            this.groupBoxImportLeagueButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ProgressBar progressBarImportLeague;
        private System.Windows.Forms.GroupBox groupBoxImportLeagueButtons;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonViewLog;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.GroupBox groupBoxOptions;
        private System.Windows.Forms.GroupBox groupBoxImportSpecifications;
        private System.Windows.Forms.Label labelImportFileName;
        /// <summary>
        /// Display only: it first shows the data-file folder and later the chosen file;
        /// ValidateImportFile reads the path from the view model instead.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxImportFileName;
        private System.Windows.Forms.Label labelLeague;
        private System.Windows.Forms.Label labelCenter;
        private System.Windows.Forms.Button buttonLeagueSearch;
        /// <summary>
        /// The same binding source is passed to both CreateBindingControl and
        /// CreateValidationControl in the constructor.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Button buttonCenterSearch;
        private System.Windows.Forms.TextBox textBoxCenter;
        private System.Windows.Forms.TextBox textBoxLeague;
        /// <summary>
        /// Its FileName starts as "openFileDialog1" from InitializeComponent, so that text is in
        /// the name box the first time the dialog opens.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button buttonImportLeagueFileSearch;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANCheckBox fenrovanCheckBoxUpdatePersonInformation;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANCheckBox fenrovanCheckBoxImportBowlerAverages;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANCheckBox fenrovanCheckBoxImportBowlerMembership;
        private System.Windows.Forms.GroupBox groupBoxAddPeople;
        /// <summary>
        /// Has no CheckedChanged handler of its own; its choice reaches the presenter only through
        /// the automatic button's handler.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonAddNewPeoplePromptFirst;
        private System.Windows.Forms.RadioButton radioButtonAddNewPeopleAutomatically;
        /// <summary>
        /// Starts checked and disabled in InitializeComponent, and the Activated handler keeps it
        /// that way.
        /// </summary>
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANCheckBox fenrovanCheckBoxAddNewPeople;

        #endregion
    }
}
