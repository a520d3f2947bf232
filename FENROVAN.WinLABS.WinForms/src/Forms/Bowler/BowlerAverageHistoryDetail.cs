/*
 * Edit form for one bowler average record: the constructor builds the controls, gets its presenter
 * from the service locator with itself as the view, and wraps bindingSource1 in binding and
 * validation controls typed to the detail view model. Load, Save and the league button only
 * forward to the presenter; PersonId, LeagueId and AverageId are plain properties this form never
 * reads itself.
 */
#region

using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;

#endregion

namespace FENROVAN.WinLABS.WinForms.Forms.Bowler
{
    public partial class BowlerAverageHistoryDetail : BaseForm, IBowlerAverageHistoryDetailView
    {
        private readonly BowlerAverageHistoryDetailPresenter _presenter;

        public BowlerAverageHistoryDetail()
        {
            // Must run first, because it creates bindingSource1; the lines below would otherwise
            // receive null.
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<BowlerAverageHistoryDetailPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<WinLabs.Presenters.ViewModels.BowlerAverageHistoryDetailViewModel>(bindingSource1);
            // Takes the BindingView made on the line above, so these two lines must keep their
            // order.
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        #region Implementation of IBindingValidatingView<BowlerAverageHistoryDetailViewModel>

        public IValidatingView<WinLabs.Presenters.ViewModels.BowlerAverageHistoryDetailViewModel> ValidatingView { get; set; }

        public IBindingView<WinLabs.Presenters.ViewModels.BowlerAverageHistoryDetailViewModel> BindingView { get; set; }

        #endregion //Implementation of IBindingValidatingView<BowlerAverageHistoryDetailViewModel>

        #region Event Handling

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion //Event Handling

        #region IBowlerAverageHistoryDetailView Members

        public EventHandler<WinLabs.Presenters.EventArguments.IdNameEventArgs> ItemSaved { get; set; }

        public long PersonId { get; set; }

        /// <summary>
        /// Nullable, so it can be left unset, unlike PersonId and AverageId.
        /// </summary>
        public long? LeagueId { get; set; }
        public long AverageId { get; set; }

        #endregion

        private void BowlerAverageHistoryDetail_Load(object sender, EventArgs e)
        {
            // Runs on Form.Load, after the constructor has set up the binding and validation
            // views.
            _presenter.Load();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _presenter.Save();
        }

        private void btnLeague_Click(object sender, EventArgs e) {
            _presenter.SelectLeague();
        }
    }
}
