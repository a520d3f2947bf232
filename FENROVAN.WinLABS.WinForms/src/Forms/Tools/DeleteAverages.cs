using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Utility;
using FENROVAN.WinLabs.Presenters.Presenters.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;

namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
    /// <summary>
    /// Tools ▸ Delete Averages: deletes the averages bowled in an average year and season,
    /// optionally only those of leagues ending after a date (DeleteAveragesPresenter).
    /// </summary>
    public partial class DeleteAverages : BaseForm, IDeleteAveragesView
    {
        private readonly DeleteAveragesPresenter _presenter;

        public DeleteAverages()
        {
            InitializeComponent();

            _presenter = ServiceLocator.GetPresenter<DeleteAveragesPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<DeleteAveragesViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonDelete);
        }

        public IValidatingView<DeleteAveragesViewModel> ValidatingView { get; set; }

        public IBindingView<DeleteAveragesViewModel> BindingView { get; set; }

        public void LogError(Exception exception)
        {
            ApplicationLogger.LogAndShowError(exception);
        }

        private void DeleteAverages_Load(object sender, EventArgs e)
        {
            _presenter.Load();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Commits the values typed so far into the view model the presenter reads.
            Validate();
            if (!ValidatingView.ValidateControls())
            {
                return;
            }

            _presenter.Execute();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
