/*
 * A WinForms user control that implements IBaseView mostly by forwarding each call to ParentView,
 * the nearest ancestor control that itself implements IBaseView. Some forwarding members check
 * ParentView for null and quietly do nothing or return false. Others dereference it directly, so
 * they need the control to be hosted inside such a view. Validation helpers swap in a fresh
 * ValidatingControl child for a given view-model type. ClearErrors and the GetAllControls helpers
 * walk the child tree recursively. The Sync methods hand actions to a sync service that is
 * resolved once when the control is constructed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Base;
using FENROVAN.WinLabs.Presenters.ViewModels;
using System.Threading.Tasks;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms.Base
{
	public class BaseControl : UserControl, IBaseView
    {
        /// <summary>
        /// Stays null when ServiceLocator.HasScanned is false at construction, and the Sync methods
        /// use it without a check, so those need the locator to have scanned before this control
        /// was created.
        /// </summary>
        private readonly IWinFormSyncService _winFormSyncService;

        public BaseControl()
        {
            // These three styles together make WinForms paint through an off-screen buffer during
            // WM_PAINT only, which reduces flicker.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);

            if (ServiceLocator.HasScanned)
            {
                _winFormSyncService = ServiceLocator.GetObject<IWinFormSyncService>();
            }  
        }
	    public bool IsAutoSave { get; set; }

        void IBaseView.Show()
        {
            Show();
        }

        IBaseView IBaseView.Parent
        {
            // Yields the view above the hosting view, not the hosting view itself.
            get { return ParentView.Parent; }
        }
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

		public string Title
		{
			get { return Text; }
			set { Text = value; }
		}

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsVisible
        {
            // Reports false instead of throwing when the control is not hosted in any IBaseView.
            get { return (ParentView != null) && ParentView.IsVisible; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Modal
        {
            get { return (ParentView != null) && ParentView.Modal; }
        }

		public void Close()
		{
		    if (ParentView != null)
		    {
		        ParentView.Close();
		    }
		}

	    public void ShowDialog()
	    {
            // Unlike Close, there is no null check here or in most forwarders below, so these
            // calls require a hosting IBaseView.
            ParentView.ShowDialog();
        }

        public void Activate()
        {
            ParentView.Activate();
        }

	    public void SendMessage(string message)
		{
			ParentView.SendMessage(message);
		}

	    public void SendWarningMessage(string message)
	    {
	        ParentView.SendWarningMessage(message);
	    }

	    public IConfirmationMessageHandler SendConfirmationMessage(string message)
	    {
	        return ParentView.SendConfirmationMessage(message);
	    }

	    public void SendInformationMessage(string message)
	    {
	        ParentView.SendInformationMessage(message);
	    }

		public void ShowNonDialog()
		{
			ParentView.ShowNonDialog();
		}

		public IBaseView ShowDialog(IBaseView parent)
		{
			return ParentView.ShowDialog(this);
		}

		public bool AskYesNoQuestion(string message, bool showExclamation = false)
		{
			return ParentView.AskYesNoQuestion(message, showExclamation);
		}

		public bool AskYesNoQuestion(string message, string caption, bool defaultToNo = false)
		{
			return ParentView.AskYesNoQuestion(message, caption, defaultToNo);
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDirty { get; set; }


		public IBindingView<T> CreateBindingControl<T>(object bindingSource) where T : BaseViewModel
		{
            if (DesignMode)
            {
                // In the designer, a standalone binding control flagged as loading is returned so
                // that ParentView is never consulted.
                return new BindingControl<T>() { IsLoading = true };
            }

			return ParentView.CreateBindingControl<T>(bindingSource);
		}

        private bool _isEnabledForEditing;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsEnabledForEditing
        {
            get { return _isEnabledForEditing; }
            // Setting true only records the flag and does not re-enable children. Every false
            // assignment runs BaseForm.DisableControls on the direct child collection, even when
            // the flag was already false.
            set
            {
                _isEnabledForEditing = value;
                if (value)
                {
                    return;
                }
                
                BaseForm.DisableControls(Controls);
            }
        }

        private bool _isReadOnly;
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                // An unchanged value returns early, so the child controls are not walked again.
                if (_isReadOnly == value)
                {
                    return;
                }
                _isReadOnly = value;
                BaseForm.SetControlsToReadonly(Controls, value);
            }
        }

		public IValidatingView<TViewModel> CreateValidationControl<TViewModel>(object bindingSource, IBindingView<TViewModel> bindingView)
			where TViewModel : BaseViewModel
		{
			var validatingControl = GetValidatingControl<TViewModel>();
			// A bindingSource that is not a BindingSource becomes null here and is passed on as
			// such.
			validatingControl.Setup(bindingSource as BindingSource, bindingView);
			return validatingControl;
		}

		public IValidatingView<TViewModel> CreateValidationControl<TViewModel>(object bindingSource, IBindingView<TViewModel> bindingView, object saveButton)
			where TViewModel : BaseViewModel
		{
            var validatingControl = GetValidatingControl<TViewModel>();
			validatingControl.Setup(bindingSource as BindingSource, saveButton as Button, bindingView);
			return validatingControl;
		}

		public IValidatingView<TViewModel> CreateValidationControl<TViewModel>(object bindingSource, IBindingView<TViewModel> bindingView, object saveButton, bool includeParentControls)
			where TViewModel : BaseViewModel
		{
		    // In the designer this overload returns null, so callers must tolerate a missing
		    // validating view.
		    if (DesignMode)
		    {
		        return null;
		    }

            var validatingControl = GetValidatingControl<TViewModel>();
			validatingControl.Setup(bindingSource as BindingSource, saveButton as Button, bindingView);
			return validatingControl;
		}

        public IValidatingView<TViewModel> CreateValidationControl<TViewModel>(IBindingView<TViewModel> bindingView, IEnumerable<object> controls)
            where TViewModel : BaseViewModel
        {
            var validatingControl = GetValidatingControl<TViewModel>();
            // Cast is lazy, so a non-Control item throws InvalidCastException only when Setup
            // enumerates it.
            validatingControl.Setup(bindingView, controls.Cast<Control>());
            return validatingControl;
        }

        private ValidatingControl<TViewModel> GetValidatingControl<TViewModel>() where TViewModel : BaseViewModel
        {
            // Only a child of exactly ValidatingControl<TViewModel> is removed, and at most one.
            // Validating controls for other view models stay. The break also ends the foreach
            // before the changed collection is enumerated again.
            foreach (var control in Controls)
            {
                if (control is ValidatingControl<TViewModel>)
                {
                    Controls.Remove((Control)control);
                    break;
                }
            }
            // Each call adds a new instance, so at most one validating control per view-model type
            // is left among the direct children.
            var validatingControl = new ValidatingControl<TViewModel>();
            Controls.Add(validatingControl);
            return validatingControl;
        }

        public void ClearErrors()
        {
            // Gathers descendants at every depth, so error providers nested inside panels are
            // cleared too.
            var controls = GetAllControls(this);

            foreach (var control in controls)
            {
                var errorControl = control as IErrorProvider;
                if (errorControl != null)
                {
                    errorControl.Clear();
                }
            }
        }

        public IEnumerable<Control> GetAllControls(Control control)
        {
            // The children are snapshotted into a list because they are enumerated twice. The
            // result holds the deeper descendants first and the direct children last, and never
            // the control itself. For example, a child A holding B yields B, then A.
            var controls = control.Controls.Cast<Control>().ToList();
            return controls.SelectMany(GetAllControls)
              .Concat(controls);
        }

        public IEnumerable<Control> GetAllControls(Control control, Type type)
        {
            var controls = control.Controls.Cast<Control>().ToList();
            return controls.SelectMany(ctrl => GetAllControls(ctrl, type))
                                      .Concat(controls)
                                      .Where(c => c.GetType() == type);
        }

        public List<Control> GetControlList(Control.ControlCollection controls)
        {
            // Copies only the direct children of the given collection, with no recursion.
            var controlList = new List<Control>();
            foreach (var control in controls)
            {
                controlList.Add(control as Control);
            }
            return controlList;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DialogResultView DialogResultView { get; set; }

        public virtual bool HasChanges()
		{
            return ParentView.HasChanges();
		}

		public void Sync(Action action)
		{
            // Passes TaskCreationOptions.None, so the action is scheduled with default task
            // options.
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

        public void AddChangedPresenter(ISavingPresenter savingPresenter)
        {
            // ParentView walks the parent chain on every read, so it is read once into a local
            // here.
            var parent = ParentView;
            if (parent == null)
            {
                return;
            }
            parent.AddChangedPresenter(savingPresenter);
        }

        public void RemoveChangedPresenter(ISavingPresenter savingPresenter)
        {
            if (ParentView == null)
            {
                return;
            }

            ParentView.RemoveChangedPresenter(savingPresenter);
        }

        public void ClearChangedPresenters()
        {
            ParentView.ClearChangedPresenters();
        }

	    public bool ContinueClosing()
	    {
	        return ParentView.ContinueClosing();
	    }

	    public bool AskForContinue()
	    {
	        return ParentView.AskForContinue();
	    }

	    public bool AskForInput(string message, string caption, ref string inputValue)
	    {
	        return ParentView.AskForInput(message, caption, ref inputValue);
	    }

	    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBasePresenter Presenter { get; set; }

        public event EventHandler Closed
        {
            // The handler is attached to the hosting view's Closed event. If no host exists at
            // subscription time, it is dropped and is not attached later when the control gets
            // hosted. Removal only detaches it when it happens under the same host.
            add 
            {
                if (ParentView != null)
                {
                    ParentView.Closed += value;                    
                }                      
            }
            remove
            {
                if (ParentView != null)
                {
                    ParentView.Closed -= value;
                }   
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IMainView MainView
        {
            // Always the shared Main instance, wherever this control is hosted.
            get { return Main.Instance; }
        }
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	    public IBaseView ParentView
		{
			get
			{
				var parent = Parent;

			    // In the designer the control acts as its own view, so design-time calls go to
			    // itself instead of failing on a missing host.
			    if (DesignMode)
			    {
			        return this;
			    }

				if (parent == null) return null;
				var form = parent as IBaseView;
				// Non-view containers are skipped. For example, for this control inside a Panel on
				// a form implementing IBaseView, the Panel is passed over and the form is
				// returned. Null is returned when no ancestor implements IBaseView, and outside
				// the designer the control itself is never considered.
				while (form == null)
				{
					parent = parent.Parent;
					if (parent == null) return null;
					form = parent as IBaseView;
				}
				return form;
			}
		}
    }
}
