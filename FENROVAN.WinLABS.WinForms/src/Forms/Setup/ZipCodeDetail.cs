/*
 * Adds or edits one zip code by passing each user action to a presenter built for this form: the
 * form's Load event calls the presenter's Load, the save button calls Save, and cancel only closes
 * the form. Binding and validation both run over bindingSource1, and validation is also tied to
 * buttonSave.
 */
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
    /// <summary>
    /// Adds or edits one zip code: code, city, state, country and area code
    /// (ZipCodeDetailPresenter). ItemSaved tells the search list to refresh.
    /// </summary>
    public partial class ZipCodeDetail : BaseForm, IZipCodeDetailView
    {
        private readonly ZipCodeDetailPresenter _presenter;

        public ZipCodeDetail()
        {
            InitializeComponent();

            _presenter = ServiceLocator.GetPresenter<ZipCodeDetailPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<ZipCodeDetailViewModel>(bindingSource1);
            // BindingView must be created first, because the validation control is built on top of
            // it.
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonSave);
        }

        public IValidatingView<ZipCodeDetailViewModel> ValidatingView { get; set; }

        public IBindingView<ZipCodeDetailViewModel> BindingView { get; set; }

        public EventHandler<ZipCodeEventArgs> ItemSaved { get; set; }

        /// <summary>
        /// Stays 0 when the search form opens this form through Add; it holds the selected row's Id
        /// when opened through Edit.
        /// </summary>
        public long ZipCodeId { get; set; }

        public string ZipCode { get; set; }

        private void ZipCodeDetail_Load(object sender, EventArgs e)
        {
            _presenter.Load();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            _presenter.Save();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes the form without calling the presenter's Save.
            Close();
        }
    }
}
