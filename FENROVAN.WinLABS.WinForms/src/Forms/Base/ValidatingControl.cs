/*
 * Shows validation errors for a WinForms view. It collects the data-bound controls in a control
 * tree, validates the bound view model with DataValidator, and puts each error message next to the
 * control whose binding member matches the error's property. Every public Setup overload fills
 * _controls first and then calls the private Setup. That private Setup subscribes to the binding
 * view's BindingIssue event and marks text boxes whose Text is bound to a nullable view-model
 * property. LoadViewModel then hooks LostFocus on the collected controls, and the shared
 * _canValidate flag decides whether focus loss and binding issues trigger validation.
 * ValidateControls runs a full pass on demand and reports whether the model had no errors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Validation;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.WinForms.UserControls;

namespace FENROVAN.WinLABS.WinForms.Forms.Base
{
    public class ValidatingControl<TViewModel> : BaseControl, IErrorProvider, IValidatingView<TViewModel>
        where TViewModel : BaseViewModel
    {
        /// <summary>
        /// Controls with at least one data binding, gathered by GetDataBoundControls without
        /// duplicates. Clearing messages and matching errors to controls only reach controls in
        /// this list.
        /// </summary>
        private readonly List<Control> _controls;
        private ErrorProvider _errorProvider1;
        private IContainer components;
        /// <summary>
        /// Starts false, so LostFocus handlers and BindingIssue skip model validation until
        /// ValidateControls runs or LoadViewModel is called with false. Once set, no code here sets
        /// it back to false.
        /// </summary>
        private bool _canValidate;
        private NullableExtender _nullableExtender;
        public IBindingView<TViewModel> BindingView { get; set; }

        /// <summary>
        /// Blanks the message on each collected control that is still alive, skipping disposed
        /// ones, and then clears the whole provider.
        /// </summary>
        public void Clear()
        {
            foreach (Control control in _controls)
            {
                if (!control.IsDisposed)
                {
                    ErrorProvider.SetError(control, "");
                }
            }

            ErrorProvider.Clear();
        }

        public ValidatingControl()
        {
            InitializeComponent();
            // With zero size the control takes no visible area on the form that hosts it.
            Width = 0;
            Height = 0;
            _controls = new List<Control>();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EventHandler<FENROVAN.WinLabs.Presenters.EventArguments.ValidatingEventArgs> CheckForErrors { get; set; }

        public bool IsValid { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected ErrorProvider ErrorProvider
        {
            get { return _errorProvider1; }
            set { _errorProvider1 = value; }
        }

        public void Setup(BindingSource dataSource, IBindingView<TViewModel> bindingView)
        {
            Setup(dataSource, bindingView, AutoValidate.EnableAllowFocusChange, true);
        }

        public void Setup(BindingSource dataSource, Button saveButton, IBindingView<TViewModel> bindingView)
        {
            Setup(dataSource, saveButton, bindingView, AutoValidate.EnableAllowFocusChange);
        }

        public void Setup(BindingSource dataSource, Button saveButton, IBindingView<TViewModel> bindingView,
            AutoValidate validationType)
        {
            Setup(dataSource, saveButton, bindingView, validationType, true);
        }

        public void Setup(BindingSource dataSource, Button saveButton, IBindingView<TViewModel> bindingView,
            AutoValidate validationType, bool includeParentControls)
        {
            Setup(dataSource, bindingView, validationType, includeParentControls);
        }

        public void Setup(BindingSource dataSource, IBindingView<TViewModel> bindingView, AutoValidate validationType,
            bool includeParentControls)
        {
            try
            {
                // With true, the whole tree under Parent is scanned, including this control's
                // siblings. If there is no parent yet, the exception is written to the console and
                // nothing is set up.
                if (includeParentControls)
                {
                    GetDataBoundControls(Parent.Controls);
                }
                else
                {
                    GetDataBoundControls(Controls);
                }

                Setup(bindingView, AutoValidate.EnableAllowFocusChange);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Scans only the given controls and their descendants instead of a form's collection.
        /// </summary>
        public void Setup(IBindingView<TViewModel> bindingView, IEnumerable<Control> controls)
        {
            try
            {
                GetDataBoundControls(controls);
                Setup(bindingView, AutoValidate.EnableAllowFocusChange);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex);
            }
        }

        private void Setup(IBindingView<TViewModel> bindingView, AutoValidate validationType)
        {
            try
            {
                // Error icons stay steady instead of blinking.
                ErrorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                BindingView = bindingView;
                BindingView.BindingIssue += BindingIssue;

                foreach (Control control in _controls)
                {
                    TextBox textBox = control as TextBox;
                    if (textBox != null)
                    {
                        foreach (Binding binding in textBox.DataBindings)
                        {
                            // Only Text bindings are checked. The binding member is looked up as a
                            // public property name on TViewModel, so a nested path or an unknown
                            // name gives null and is skipped.
                            if (binding.PropertyName == "Text")
                            {
                                System.Reflection.PropertyInfo propertyInfo =
                                    typeof(TViewModel).GetProperty(binding.BindingMemberInfo.BindingMember);
                                if (propertyInfo != null)
                                {
                                    if (FENROVAN.WinLabs.Presenters.ValidatingPresenter<TViewModel>.IsNullableType(
                                        propertyInfo.PropertyType))
                                    {
                                        _nullableExtender.SetNullableBinding(textBox, true);
                                    }
                                }
                            }
                        }
                    }
                }

                // Runs last, after the binding view and nullable text boxes are prepared.
                AutoValidate = validationType;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex);
            }
        }

        private void GetDataBoundControls(Control.ControlCollection controls)
        {
            GetDataBoundControls(controls.Cast<Control>());
        }

        /// <summary>
        /// Walks the tree depth-first and adds children before their parent, so a child precedes
        /// its container in _controls. The Contains check keeps a control reached twice, for
        /// example by a second Setup call, from being listed twice.
        /// </summary>
        private void GetDataBoundControls(IEnumerable<Control> controls)
        {
            foreach (Control control in controls)
            {
                var children =
                    control.Controls.Cast<Control>().ToList();
                GetDataBoundControls(children);
                if (control.DataBindings.Count != 0 && !_controls.Contains(control))
                {
                    _controls.Add(control);
                }
            }
        }

        /// <summary>
        /// A false argument turns validation on immediately, as long as some collected control has
        /// bindings. A true argument leaves _canValidate as it is, so focus loss only validates
        /// after an earlier full pass. Buttons get no LostFocus handler.
        /// </summary>
        private void SetChangedValidation(bool onlyValidateIfHasValidatedBefore)
        {
            foreach (Control control in _controls)
            {
                if (control.DataBindings.Count != 0)
                {
                    if (!onlyValidateIfHasValidatedBefore)
                    {
                        _canValidate = true;
                    }

                    if (!(control is Button))
                    {
                        control.LostFocus += delegate (object sender, EventArgs args)
                        {
                            var c = sender as Control;
                            // The handler reads the flag when focus leaves, not when it was
                            // attached, so a later ValidateControls call also enables these
                            // handlers.
                            if (_canValidate && c != null)
                            {
                                ValidateControl(c);
                            }
                        };
                    }
                }
            }
        }

        /// <summary>
        /// If validation is allowed and the model has errors, those errors are shown. Otherwise the
        /// control named in the event gets a generic message. For example, with _canValidate false,
        /// errors stays null and the generic message is set.
        /// </summary>
        private void BindingIssue(object sender, FENROVAN.WinLabs.Presenters.Views.BindingIssueEventArgs e)
        {
            var viewModel = e.ViewModel;
            List<ErrorInfo> errors = null;
            if (_canValidate)
            {
                errors = DataValidator.Validate(viewModel).ToList();
            }

            if (errors != null && errors.Any())
            {
                DisplayValidations(errors);
            }
            else
            {
                // Matched by control Name; the first match in _controls wins.
                var controlWithIssue = _controls.FirstOrDefault(x => x.Name == e.ControlName);
                if (controlWithIssue != null)
                {
                    ErrorProvider.SetError(controlWithIssue, "This value is not valid");
                }
            }
        }

        /// <summary>
        /// Controls with CausesValidation off or with no bindings are ignored.
        /// </summary>
        private void ValidateControl(Control control)
        {
            try
            {
                if (!control.CausesValidation)
                    return;

                if (control.DataBindings.Count <= 0)
                    return;

                // BeginInvoke posts the work to the UI message queue, so it runs after the
                // LostFocus handling has returned.
                BeginInvoke((Action) (() => ValidateControlCore(control)));
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Returns true without validating while the view is loading or has no bound model.
        /// Otherwise it enables validation, clears every message, and returns true only when the
        /// validator reports no errors.
        /// </summary>
        public bool ValidateControls()
        {
            if (BindingView.IsLoading)
            {
                return true;
            }

            TViewModel viewModel = BindingView.GetBoundViewModel();
            if (viewModel == null)
            {
                return true;
            }

            _canValidate = true;
            Clear();
            var errors = DataValidator.Validate(viewModel).ToList();
            return DisplayValidations(errors);
        }

        /// <summary>
        /// Only this control's old message is cleared, but errors for the whole model are shown
        /// again. Stale messages on other controls stay unless a new error overwrites them.
        /// </summary>
        private void ValidateControlCore(Control control)
        {
            TViewModel viewModel = BindingView.GetBoundViewModel();
            if (viewModel == null)
            {
                return;
            }

            ErrorProvider.SetError(control, "");
            var errors = DataValidator.Validate(viewModel).ToList();
            DisplayValidations(errors);
        }

        /// <summary>
        /// Errors whose property matches no collected control are not shown but still make the
        /// result false.
        /// </summary>
        private bool DisplayValidations(List<ErrorInfo> errors)
        {
            foreach (ErrorInfo errorInfo in errors)
            {
                var control = FindControlByBindingPropertyName(errorInfo.Property);
                if (control != null)
                {
                    ErrorProvider.SetError(control, errorInfo.Message);
                }
            }

            return !errors.Any();
        }

        /// <summary>
        /// Returns the first control in _controls with any binding to the property, so a child
        /// listed before its container takes precedence. Returns null when nothing matches.
        /// </summary>
        private Control FindControlByBindingPropertyName(string bindingPropertyName)
        {
            foreach (Control control in _controls)
            {
                if (
                    control.DataBindings.Cast<Binding>()
                        .Any(binding => binding.BindingMemberInfo.BindingMember == bindingPropertyName))
                {
                    return control;
                }
            }

            return null;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            _errorProvider1 = new System.Windows.Forms.ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)(_errorProvider1)).BeginInit();
            _nullableExtender = new NullableExtender(components);
            SuspendLayout();
            // _errorProvider1
            _errorProvider1.ContainerControl = this;
            // ValidatingControl
            Name = "ValidatingControl";
            ((System.ComponentModel.ISupportInitialize)(_errorProvider1)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Only sets up focus-loss validation as described in SetChangedValidation. Each call
        /// attaches another LostFocus handler to every collected control.
        /// </summary>
        public void LoadViewModel(TViewModel viewModel, bool autoValidateOnlyIfHasValidatedBefore)
        {
            SetChangedValidation(autoValidateOnlyIfHasValidatedBefore);
        }

        /// <summary>
        /// The argument is cast to Control, so an object of another type throws
        /// InvalidCastException.
        /// </summary>
        public void RemoveControl(object control)
        {
            _controls.Remove((Control) control);
        }

        public void SetError(object control, string msg)
        {
            ErrorProvider.SetError((Control) control, msg);
        }

        /// <summary>
        /// The explicit interface members map the view's size straight onto the control's Height
        /// and Width.
        /// </summary>
        int IBaseView.Height
        {
            get { return Height; }
            set { Height = value; }
        }

        int IBaseView.Width
        {
            get { return Width; }
            set { Width = value; }
        }
    }
}
