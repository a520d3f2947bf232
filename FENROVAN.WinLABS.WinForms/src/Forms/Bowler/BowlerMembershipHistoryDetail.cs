/*
 * Edits one bowler membership record. The designer bindings tie the controls to a
 * BowlerMembershipHistoryDetailViewModel through ViewModelBindingSource, and a presenter taken
 * from ServiceLocator handles loading, saving and the league search and clear. The constructor
 * must run InitializeComponent before it builds the binding and validation helpers, because both
 * wrap the binding source that InitializeComponent creates. On Load the presenter loads first, and
 * then the bound view model's permission flags lock controls. The product combo handler undoes
 * product changes that the model does not allow.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms.Bowler
{
    public partial class BowlerMembershipHistoryDetail : BaseForm, IBowlerMembershipHistoryDetailView
    {
        #region Fields

        /// <summary>
        /// Set once in the constructor; the Save, league search and league clear handlers only
        /// forward to it.
        /// </summary>
        private readonly BowlerMembershipHistoryDetailPresenter _presenter;

        #endregion

        #region Interface Properties

        public IValidatingView<BowlerMembershipHistoryDetailViewModel> ValidatingView { get; set; }
        public IBindingView<BowlerMembershipHistoryDetailViewModel> BindingView { get; set; }

        public EventHandler<FENROVAN.WinLabs.Presenters.EventArguments.IdNameEventArgs> ItemSaved { get; set; }

        public long BowlerId { get; set; }
        public long? LeagueId { get; set; }
        public long? MembershipId { get; set; }

        #endregion

        #region Constructors

        public BowlerMembershipHistoryDetail()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<BowlerMembershipHistoryDetailPresenter>(this);
            Presenter = _presenter;
            // BindingView must be assigned before ValidatingView, which takes it as an argument.
            BindingView = this.CreateBindingControl<BowlerMembershipHistoryDetailViewModel>(ViewModelBindingSource);
            ValidatingView = this.CreateValidationControl(ViewModelBindingSource, BindingView);
        }

        #endregion

        #region Event Handlers

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BowlerMembershipHistoryDetail_Load(object sender, EventArgs e)
        {
            // The permission flags below are read from the bound model only after the presenter
            // has loaded.
            _presenter.Load();

            var viewModel = BindingView.GetBoundViewModel();

            // Save stays enabled if either flag allows it. For example, CanModify false with
            // CanVoid true keeps Save on, so a void can still be saved.
            if (!viewModel.CanModify && !viewModel.CanVoid)
            {
                btnSave.Enabled = false;
            }

            if (!viewModel.CanVoid)
            {
                groupBoxBottom.ReadOnly = true;
            }

            if (!viewModel.CanChangeLeague)
            {
                btnSearchLeague.Enabled = false;
                ClearLeagueButton.Enabled = false;
            }

            if (!viewModel.CanChangeMembershipProduct)
            {
                cboProducts.Enabled = false;
                dtpPurchaseDate.ReadOnly = true;
                checkBoxValidated.AutoCheck = false;
            }

            if (!viewModel.CanChangeDues)
            {
                textBoxLocalDues.ReadOnly = true;
                textBoxStateDues.ReadOnly = true;
            }

            // This final assignment sets AutoCheck whichever branch ran above, so Validated can be
            // toggled only when the product can change.
            checkBoxValidated.AutoCheck = viewModel.CanChangeMembershipProduct;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _presenter.Save();
        }

        private void btnSearchLeague_Click(object sender, EventArgs e)
        {
            _presenter.SearchForLeague();
        }

        private void ClearLeagueButton_Click(object sender, EventArgs e)
        {
            _presenter.ClearLeague();
        }

        private void cboProducts_SelectedValueChanged(object sender, EventArgs e)
        {
            // The combo can raise this event before the constructor assigns BindingView, and while
            // the view is loading; both cases are ignored.
            if (BindingView == null || BindingView.IsLoading)
            {
                return;
            }

            var viewModel = BindingView.GetBoundViewModel();
            // A product different from the one loaded is reverted when changes are not allowed.
            // Setting SelectedValue raises this handler again.
            if (viewModel.MembershipProductId != viewModel.LastLoadedMembershipProductId
                && !viewModel.CanChangeMembershipProduct)
            {
                viewModel.MembershipProducts.Any(p => p.Id == viewModel.LastLoadedMembershipProductId);
                cboProducts.SelectedValue = viewModel.LastLoadedMembershipProductId;
            }
        }
        #endregion

        #region IView Members

        /// <summary>
        /// These explicit IBaseView members forward to the Form's own Modal, Height, Width and
        /// Closed.
        /// </summary>
        bool IBaseView.Modal
        {
            get { return Modal; }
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

        event EventHandler IBaseView.Closed
        {
            add { Closed += value; }
            remove { Closed -= value; }
        }

        #endregion
    }
}
