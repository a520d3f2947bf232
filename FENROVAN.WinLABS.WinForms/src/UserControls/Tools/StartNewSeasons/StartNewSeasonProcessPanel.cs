using System;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Presenters.Tools.StartNewSeasons;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools.StartNewSeasons;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tools.StartNewSeasons
{
    /// <summary>
    /// The processing page of Start New Season: what the run is doing and how far it has got.
    /// </summary>
    public partial class StartNewSeasonProcessPanel : FENROVAN.WinLABS.WinForms.Forms.Base.BaseControl, IStartNewSeasonProcessView
    {
        private StartNewSeasonProcessPresenter _presenter;

        public StartNewSeasonProcessPanel()
        {
            InitializeComponent();
        }

        public IValidatingView<StartNewSeasonProcessViewModel> ValidatingView { get; set; }

        public IBindingView<StartNewSeasonProcessViewModel> BindingView { get; set; }

        void StartNewSeasonProcessPanel_Load(object sender, EventArgs e)
        {
            BindingView = CreateBindingControl<StartNewSeasonProcessViewModel>(ViewModelBindingSource);
            ValidatingView = CreateValidationControl(ViewModelBindingSource, BindingView);

            // Like the actions page, the presenter comes from the start-new-season container.
            if (ServiceLocator.StartNewSeasonContainer != null)
            {
                _presenter = ServiceLocator.StartNewSeasonContainer.GetPresenter<StartNewSeasonProcessPresenter>(this);
            }

            if (!DesignMode && _presenter != null)
                _presenter.Load();
        }

        /// <summary>
        /// Shows the step and the count, e.g. "125 of 400".
        /// </summary>
        public void OnProgress(ProgressInfo progress)
        {
            labelDescription.Text = progress.Description;

            int total = Math.Max(progress.TotalItems, 0);
            progressBarProcess.Maximum = Math.Max(total, 1);
            progressBarProcess.Value = Math.Max(0, Math.Min(progress.CurrentItem, progressBarProcess.Maximum));
            labelCount.Text = string.Format("{0} of {1}", progress.CurrentItem, total);
        }
    }
}
