/*
 * A common WinForms base window that implements IBaseView so presenters can drive any form through
 * one interface. The constructor wires the Load, FormClosing and FormClosed handlers and creates
 * the helpers the form owns. Presenters with unsaved edits register through AddChangedPresenter.
 * When the user closes the form, BaseForm_FormClosing runs ContinueClosing, which asks those
 * presenters through HasChanges and then either auto-saves them or asks the user before closing.
 * The class also applies read-only and disabled states across the control tree, rebuilds binding
 * and validation helper controls on request, and hands UI-thread work to an IWinFormSyncService.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended;
using FENROVAN.WinLABS.Entities.Enums;
using FENROVAN.WinLABS.WinForms.UserControls;
using FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Base;

namespace FENROVAN.WinLABS.WinForms.Forms.Base
{
    public class BaseForm : Form, IBaseView
    {
        /// <summary>
        /// Used only by Sync, SyncronizeWithWait and SyncronizeScheduled.
        /// </summary>
        private readonly IWinFormSyncService _winFormSyncService;

        private readonly ConfirmationMessageManager _confirmationMessageManager;

        /// <summary>
        /// Presenters that have reported unsaved edits. AddChangedPresenter keeps the list free of
        /// duplicates, HasChanges and AutoSavePresenters read it, and it is emptied once a close
        /// goes ahead.
        /// </summary>
        private readonly List<ISavingPresenter> _changedPresenters;

        private readonly AutoScrollFixer _autoScrollFixer;

        /// <summary>
        /// Backs IsEnabledForEditing. Only the false path of the setter touches controls.
        /// </summary>
        private bool _isEnabledForEditing;

        private bool _isReadOnly;

        /// <summary>
        /// Resolves the sync service from ServiceLocator, so forms built by the designer or with
        /// new() still get one.
        /// </summary>
        public BaseForm() : this(ServiceLocator.GetObject<IWinFormSyncService>())
        {
        }
        public BaseForm(IWinFormSyncService winFormSyncService)
        {
            // Setting true only stores the flag, so no controls are touched here.
            IsEnabledForEditing = true;

            // Double buffering together with all painting in WM_PAINT reduces flicker when the
            // form redraws.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            // These handlers let every derived form share the close confirmation and the
            // select-on-focus behaviour without overriding anything.
            FormClosed += OnClosed;
            FormClosing += BaseForm_FormClosing;
            Load += OnLoad;
            _changedPresenters = new List<ISavingPresenter>();
            // The manager gets this form so confirmation prompts belong to it.
            _confirmationMessageManager = new ConfirmationMessageManager(this);
            _winFormSyncService = winFormSyncService;
            _autoScrollFixer = new AutoScrollFixer(this);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsVisible => Visible;

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                // Setting the same value again is ignored; any change walks the whole control tree
                // recursively.
                if (_isReadOnly == value) return;
                _isReadOnly = value;
                SetControlsToReadonly(Controls, value);
            }
        }

        /// <summary>
        /// When true, closing with changes saves the registered presenters instead of asking the
        /// user. ShouldNotAutoSave skips that save, but the close still goes ahead.
        /// </summary>
        public bool IsAutoSave { get; set; }
        /// <summary>
        /// Becomes true only after FormClosing has not been cancelled.
        /// </summary>
        public bool IsClosing { get; private set; }
        public bool ShouldNotAutoSave { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBasePresenter Presenter { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<Control> AllControls { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IMainView MainView
        {
            get { return Main.Instance; }
        }

        public DialogResultView DialogResultView { get; set; }
        public bool IsDirty { get; set; }

        private void OnLoad(object sender, EventArgs eventArgs)
        {
            // Captures the descendants that exist at load time. Controls added later are not in
            // AllControls.
            AllControls = GetAllControls(this).ToList();

            foreach (var control in AllControls)
            {
                if (control is TextBox)
                {
                    TextBoxSelector.Subscribe((control as TextBox));
                }

                if (control is NumericUpDown)
                {
                    var numeric = (control as NumericUpDown);
                    numeric.Enter += (o, args) =>
                    {
                        // BeginInvoke delays the select-all until the Enter event has finished, so
                        // the focus handling cannot replace the selection afterwards.
                        BeginInvoke(new Action(delegate
                        {
                            numeric.Select(0, numeric.Text.Length);
                        }));
                    };
                }
            }
        }

        private void OnClosed(object sender, EventArgs eventArgs)
        {
            // Clears the main window's title and subtitle when Application.OpenForms reports a
            // single form.
            if (Application.OpenForms.Count == 1)
            {
                Main.Instance.Title = "";
                Main.Instance.SubTitle = "";
            }
        }

        /// <summary>
        /// Only direct children are visited. A disabled group box also disables what it contains.
        /// Check boxes stay enabled but stop toggling, so they keep their normal look. Labels are
        /// forced enabled with standard colours so they stay readable.
        /// </summary>
        public static void DisableControls(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control.IsA<FENROVANGroupBox>())
                {
                    var box = (FENROVANGroupBox) control;
                    box.Enabled = false;
                }
                else if (control.IsA<CheckBox>())
                {
                    var checkBox = (CheckBox) control;
                    checkBox.AutoCheck = false;
                }
                else if (control.IsA<Label>())
                {
                    control.Enabled = true;
                    control.ForeColor = SystemColors.ControlText;
                    control.BackColor = Color.Transparent;
                }
                else
                {
                    control.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Depth-first: each control is set before its own children, and the whole tree below the
        /// collection is covered.
        /// </summary>
        public static void SetControlsToReadonly(Control.ControlCollection controls, bool readOnly)
        {
            foreach (Control control in controls)
            {
                SetControlToReadonly(readOnly, control);
                SetControlsToReadonly(control.Controls, readOnly);
            }
        }

        public static void SetControlToReadonly(bool readOnly, Control control)
        {
            // This is a separate if rather than part of the else-if chain, so a group box is also
            // tested against the cases below. Control types with no case, such as labels, are left
            // unchanged.
            if (control.IsA<FENROVANGroupBox>())
            {
                var userControlGroupBox = (FENROVANGroupBox) control;
                userControlGroupBox.ReadOnly = readOnly;
            }

            if (control.IsA<DatePickerMax>())
            {
                var datePickerMax = (DatePickerMax) control;
                datePickerMax.ReadOnly = readOnly;
            }
            else if (control.IsA<FENROVANNumericInput>())
            {
                var numericInput = (FENROVANNumericInput) control;
                numericInput.ReadOnly = readOnly;
            }
            else if (control.IsA<TextBox>())
            {
                var txtInput = (TextBox) control;
                txtInput.ReadOnly = readOnly;
            }
            else if (control.IsA<FENROVANComboBox>())
            {
                // Combo boxes and radio buttons have no ReadOnly setting here, so they are toggled
                // through Enabled.
                var cmbBox = (FENROVANComboBox) control;
                cmbBox.Enabled = !readOnly;
            }
            else if (control.IsA<CheckBox>())
            {
                var chkBox = (CheckBox) control;
                chkBox.AutoCheck = !readOnly;
            }
            else if (control.IsA<RadioButton>())
            {
                var rdoBtnOption = (RadioButton) control;
                rdoBtnOption.Enabled = !readOnly;
            }
            else if (control.IsA<FENROVANActionButton>())
            {
                var buttonControl = (FENROVANActionButton) control;
                // A button with OverrideReadOnly set keeps its current Enabled state.
                if (!buttonControl.OverrideReadOnly)
                {
                    control.Enabled = !readOnly;
                }
            }
        }

        /// <summary>
        /// Mirrors DisableControls for direct children only, restoring Enabled and AutoCheck.
        /// </summary>
        public static void EnableControls(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control.IsA<FENROVANGroupBox>())
                {
                    var box = (FENROVANGroupBox) control;
                    box.Enabled = true;
                }
                else if (control.IsA<CheckBox>())
                {
                    var checkBox = (CheckBox) control;
                    checkBox.AutoCheck = true;
                }
                else if (control.IsA<Label>())
                {
                    control.Enabled = true;
                    control.ForeColor = SystemColors.ControlText;
                    control.BackColor = Color.Transparent;
                }
                else
                {
                    control.Enabled = true;
                }
            }
        }

        public bool IsEnabledForEditing
        {
            get
            {
                return _isEnabledForEditing;
            }
            set
            {
                // Setting false disables the direct children. Setting true only records the flag
                // and does not re-enable anything; EnableControls does that.
                _isEnabledForEditing = value;
                if (value) return;
                DisableControls(Controls);
            }
        }
        /// <summary>
        /// Returns null when the parent control is not itself an IBaseView.
        /// </summary>
        IBaseView IBaseView.Parent => Parent as IBaseView;

        public virtual string Title { get { return Text; } set { Text = value; } }

        public virtual void SendMessage(string message)
        {
            MessageBox.Show(message);
        }
        
        public virtual void SendWarningMessage(string message)
        {
            MessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public virtual void SendInformationMessage(string message)
        {
            MessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public virtual IConfirmationMessageHandler SendConfirmationMessage(string message)
        {
            return _confirmationMessageManager.ShowMessage(message);
        }

        public new void Show()
        {
            // Registers the form with the main window before showing it. ShowNonDialog skips that
            // registration.
            Main.Instance.AddChild(this);
            BringToFront();
            base.Show();
        }

        public void ShowNonDialog()
        {
            BringToFront();
            base.Show();
        }

        [DebuggerStepThrough]
        public virtual void ShowDialog()
        {
            // Blocks until the dialog closes, then brings the form forward. Unlike the overload
            // below, the result is not stored.
            base.ShowDialog();
            BringToFront();
        }

        [DebuggerStepThrough]
        public IBaseView ShowDialog(IBaseView parent)
        {
            StartPosition = FormStartPosition.CenterParent;
            BringToFront();
            DialogResult viewResult = base.ShowDialog(parent as IWin32Window);
            // Converted by underlying value, so DialogResult.OK (1) becomes the DialogResultView
            // member whose value is 1.
            DialogResultView = (DialogResultView)viewResult;
            return this;
        }

        /// <summary>
        /// The caption is the form's own Text. The flag only chooses the exclamation icon over the
        /// question icon.
        /// </summary>
        public virtual bool AskYesNoQuestion(string message, bool showExclamation = false)
        {
            if (showExclamation)
            {
                var result = MessageBox.Show(message, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                return result == DialogResult.Yes;
            }
            var defResult = MessageBox.Show(message, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return defResult == DialogResult.Yes;
        }

        public virtual bool AskYesNoQuestion(string message, string caption, bool defaultToNo = false)
        {
            var defaultButton = MessageBoxDefaultButton.Button1;
            // Button2 is No, so pressing Enter answers No when defaultToNo is set.
            if (defaultToNo)
            {
                defaultButton = MessageBoxDefaultButton.Button2;
            }
            var defResult = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, defaultButton);
            return defResult == DialogResult.Yes;
        }

        public IBindingView<TViewModel> CreateBindingControl<TViewModel>(object bindingSource)
            where TViewModel : BaseViewModel
        {
            // Removes at most one existing binding control of the same view-model type. The break
            // is needed because the collection is changed while it is being enumerated.
            foreach (var control in Controls)
            {
                if (control is BindingControl<TViewModel>)
                {
                    Controls.Remove(control as Control);
                    break;
                }
            }

            var bindingControl = new BindingControl<TViewModel>();
            Controls.Add(bindingControl);
            // Because of the as cast, a bindingSource that is not a BindingSource reaches Setup as
            // null.
            bindingControl.Setup(bindingSource as BindingSource);
            return bindingControl;
        }

        public IValidatingView<TViewModel> CreateValidationControl<TViewModel>(object bindingSource,
            IBindingView<TViewModel> bindingView)
            where TViewModel : BaseViewModel
        {
            var control = GetValidatingControl<TViewModel>();
            control.Setup(bindingSource as BindingSource, bindingView);
            return control;
        }

        public IValidatingView<TViewModel> CreateValidationControl<TViewModel>(
            object bindingSource,
            IBindingView<TViewModel> bindingView,
            object saveButton)
            where TViewModel : BaseViewModel
        {
            var control = GetValidatingControl<TViewModel>();
            control.Setup(bindingSource as BindingSource, saveButton as Button, bindingView);
            return control;
        }

        public IValidatingView<TViewModel> CreateValidationControl<TViewModel>(
            object bindingSource, IBindingView<TViewModel> bindingView,
            object saveButton,
            bool includeParentControls)
            where TViewModel : BaseViewModel
        {
            var control = GetValidatingControl<TViewModel>();
            control.Setup(bindingSource as BindingSource, saveButton as Button, bindingView);
            return control;
        }

        public IValidatingView<TViewModel> CreateValidationControl<TViewModel>(
                    IBindingView<TViewModel> bindingView,
                    IEnumerable<object> controls) where TViewModel : BaseViewModel
        {
            var control = GetValidatingControl<TViewModel>();
            // The objects are cast to Control, so any item that is not a Control throws when Setup
            // enumerates them.
            control.Setup(bindingView, controls.Cast<Control>());

            return control;
        }

        /// <summary>
        /// Replaces any existing validating control for this view-model type with a new one, so
        /// each form keeps at most one per type.
        /// </summary>
        private ValidatingControl<TViewModel> GetValidatingControl<TViewModel>() where TViewModel : BaseViewModel
        {
            foreach (var control in Controls)
            {
                if (control is ValidatingControl<TViewModel>)
                {
                    Controls.Remove(control as Control);
                    break;
                }
            }

            var validatingControl = new ValidatingControl<TViewModel>();
            Controls.Add(validatingControl);
            return validatingControl;
        }

        public void ClearErrors()
        {
            // Walks every descendant and clears each one that implements IErrorProvider.
            var controls = GetAllControls(this);
            foreach (var control in controls)
            {
                var errorProvider = control as IErrorProvider;
                if (errorProvider != null) errorProvider.Clear();
            }
        }

        /// <summary>
        /// Recurses through the whole tree, with each child's descendants coming before the direct
        /// children. For example, a panel P holding text box T, plus a button B, yields T, P, B.
        /// Deeper levels are evaluated lazily when the result is enumerated.
        /// </summary>
        public IEnumerable<Control> GetAllControls(Control control)
        {
            var list = control.Controls.Cast<Control>().ToList();
            var all = list.SelectMany(GetAllControls).Concat(list);
            return all;
        }

        public IEnumerable<Control> GetAllControls(Control control, Type type)
        {
            var list = control.Controls.Cast<Control>().ToList();
            // Matches the exact runtime type, so subclasses of type are excluded.
            var all = list.SelectMany(ctrl => GetAllControls(ctrl, type)).Concat(list)
                .Where(c => c.GetType() == type);
            return all;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Resize and scroll are both passed to the AutoScrollFixer so it can correct the
            // scroll position.
            _autoScrollFixer.ResetFormScrollbarIfNeeded();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            _autoScrollFixer.AfterScroll();
        }

        private void BaseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            var shouldContinueClosing = ContinueClosing();

            if (!shouldContinueClosing)
            {
                // Cancelling keeps the form open when the user declines or changes remain
                // unresolved.
                e.Cancel = true;
                return;
            }

            // The tracked presenters are released only when the close actually proceeds.
            ClearChangedPresenters();

            IsClosing = true;
        }

        void IBaseView.Activate()
        {
            // Restores a minimized form first, so activating it shows the window.
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            Activate();
        }
        public void ClearChangedPresenters()
        {
            _changedPresenters.Clear();
        }

        public virtual bool HasChanges()
        {
            // Validate commits the value of the focused control, such as a half-typed text box,
            // before the presenters are asked about changes.
            Validate();
            return _changedPresenters.Any(presenter => presenter.HasChanges());
        }
        public void Sync(Action action)
        {
            _winFormSyncService.Syncronize(action, TaskCreationOptions.None);
        }
        public void SyncronizeWithWait(Action action)
        {
            _winFormSyncService.SyncronizeWithWait(action);
        }
        public void SyncronizeScheduled(Action action)
        {
            _winFormSyncService.SyncronizeScheduled(action);
        }

        public bool ContinueClosing()
        {
            if (HasChanges())
            {
                // Brings this form forward so the prompt appears over it.
                Activate();

                return AskForContinue();
            }

            return true;
        }

        public bool AskForContinue()
        {
            // In auto-save mode the close always continues. Otherwise it continues only when the
            // user answers Yes.
            if (IsAutoSave)
            {
                return AutoSavePresenters();
            }
            
            var result = AskYesNoQuestion("Data has been changed, are you sure you want to exit without saving?");
            return result;
        }

        private bool AutoSavePresenters()
        {
            if (!ShouldNotAutoSave)
            {
                // Iterates over a copy, so a presenter that calls RemoveChangedPresenter during
                // Save does not break the loop. The method returns true without checking the
                // results of Save.
                foreach (var presenter in _changedPresenters.ToList())
                {
                    presenter.Save();
                }
            }
            return true;
        }

        public bool AskForInput(string message, string caption, ref string inputValue)
        {
            return InputForm.AskForInput(this, message, caption, ref inputValue);
        }

        public void AddChangedPresenter(ISavingPresenter savingPresenter)
        {
            // Duplicates are skipped, so each presenter is asked and saved at most once.
            if (!_changedPresenters.Contains(savingPresenter))
            {
                _changedPresenters.Add(savingPresenter);
            }
        }

        public void RemoveChangedPresenter(ISavingPresenter savingPresenter)
        {
            // Removing a presenter that was never added leaves the list unchanged.
            _changedPresenters.Remove(savingPresenter);
        }

        /// <summary>
        /// These explicit IBaseView members forward to the matching Form members, so presenters can
        /// use them without a reference to WinForms types.
        /// </summary>
        void IBaseView.Close() { Close(); }
        bool IBaseView.Modal { get { return Modal; } }
        int IBaseView.Height { get { return Height; } set { Height = value; } }
        int IBaseView.Width { get { return Width; } set { Width = value; } }
        event EventHandler IBaseView.Closed { add { Closed += value; } remove { Closed -= value; } }
    }
}
