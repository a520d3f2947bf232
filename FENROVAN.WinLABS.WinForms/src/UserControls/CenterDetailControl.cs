using System;
using System.ComponentModel;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    /// <summary>
    /// The "Center" tab of the center manager: the center's details, saved through its presenter.
    /// </summary>
    public partial class CenterDetailControl : BaseControl, ICenterDetailView
    {
        private readonly CenterDetailPresenter _presenter;

        public CenterDetailControl()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<CenterDetailPresenter>(this);
            Presenter = _presenter;
        }

        #region ICenterDetailView Members

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IValidatingView<CenterDetailViewModel> ValidatingView { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBindingView<CenterDetailViewModel> BindingView { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EventHandler<CenterSavedEventArgs> ItemSaved { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EventHandler<CenterSavedEventArgs> ItemDeleted { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long? CenterId { get; set; }

        public IZipCodeTextView ZipCodeText
        {
            get { return textBoxZip; }
        }

        /// <summary>
        /// The tab may be reloaded before its page was ever shown; the center is then loaded when
        /// the control itself loads.
        /// </summary>
        public void Reload(long? centerId)
        {
            CenterId = centerId;
            if (BindingView != null)
            {
                _presenter.Load();
            }
        }

        public void Delete()
        {
            _presenter.Delete();
        }

        public long? GetCenterId()
        {
            return CenterId;
        }

        #endregion

        /// <summary>
        /// The binding and validation controls are made by the hosting form, which exists only
        /// from Load onward.
        /// </summary>
        private void CenterDetailControl_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            BindingView = ParentView.CreateBindingControl<CenterDetailViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonSave);
            _presenter.Load();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            _presenter.Save();
        }

        private void buttonSelectManager_Click(object sender, EventArgs e)
        {
            SelectPerson("Select the Center Manager", (viewModel, args) => { viewModel.ManagerId = args.Id; viewModel.ManagerName = args.Name; });
        }

        private void buttonSelectOwner_Click(object sender, EventArgs e)
        {
            SelectPerson("Select the Center Owner", (viewModel, args) => { viewModel.OwnerId = args.Id; viewModel.OwnerName = args.Name; });
        }

        /// <summary>
        /// The manager and owner are people chosen with the person search, as the other person
        /// pickers do; the names shown are read-only.
        /// </summary>
        private void SelectPerson(string title, Action<CenterDetailViewModel, IdNameEventArgs> choose)
        {
            var viewModel = BindingView.GetBoundViewModel();
            using (var personSearch = ServiceLocator.GetObject<IPersonSearchView>())
            {
                personSearch.Title = title;
                personSearch.IsEditPersonVisible = false;
                personSearch.IsClosedOnSelection = true;
                personSearch.ItemSelected += (s, args) => choose(viewModel, args);
                personSearch.ShowDialog(this);
            }
            BindingView.Bind(viewModel);
        }
    }
}
